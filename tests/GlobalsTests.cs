/*
 * Exercises the Globals helpers, the Maidenhead locator maths and the Zipcodes table directly,
 * without a window. Tests that read Globals.Settings or Globals.DataFolder set them first, because
 * those are static and shared with the other tests.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FCCLookup.Tests
{
    public class GlobalsTests
    {
        [Fact]
        public void SplitFileWritesTheLinesIntoPiecesOfTheAskedSize()
        {
            // The test gets a folder of its own, so counting its files below sees only the source
            // file and the pieces.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "lines.txt");
            string[] lines = Enumerable.Range(1, 10).Select(i => "line " + i).ToArray();
            File.WriteAllLines(file, lines);

            // Ten lines in pieces of four give 4, 4 and 2 lines, written next to the source as
            // 1_lines.txt to 3_lines.txt, in order.
            Globals.SplitFile(file, 4, Globals.LineCount(file));

            string[][] pieces = Enumerable.Range(1, 3).Select(i => File.ReadAllLines(Path.Combine(dir, i + "_lines.txt"))).ToArray();
            Assert.Equal(new[] { 4, 4, 2 }, pieces.Select(p => p.Length));
            Assert.Equal(lines, pieces.SelectMany(p => p));
            Assert.Equal(4, Directory.GetFiles(dir).Length);

            File.WriteAllText(file, "");
            Globals.SplitFile(file, 4, Globals.LineCount(file));
            // An empty file still produces one empty first piece.
            Assert.Empty(File.ReadAllLines(Path.Combine(dir, "1_lines.txt")));
        }

        [Fact]
        public void LocatorMaths()
        {
            // A fresh settings object, so Distance starts from its default of 0, kilometres.
            Globals.Settings = new MySettings();
            // Lower-case letters are accepted; the result is the centre of the subsquare, and it
            // comes back in upper case.
            MaidenheadLocator.LatLong hartford = MaidenheadLocator.LocatorToLatLong("fn31pr");
            Assert.Equal(41.729, hartford.Lat, 3);
            Assert.Equal(-72.708, hartford.Long, 3);
            Assert.Equal("FN31PR", MaidenheadLocator.LatLongToLocator(hartford));
            // ToString rounds to whole degrees with a hemisphere letter: 41.729 becomes 42N and
            // -72.708 becomes -73W.
            Assert.Equal("42N -73W", hartford.ToString());

            Globals.Settings.Distance = 0;
            Assert.Equal(5440.2, MaidenheadLocator.Distance("FN31PR", "JO01AA"), 1);
            Globals.Settings.Distance = 2;
            // Index 2 scales the kilometre distance by Globals.DIST_FACTOR[2].
            Assert.Equal(5440.2 * Globals.DIST_FACTOR[2], MaidenheadLocator.Distance("FN31PR", "JO01AA"), 1);
            Assert.Equal(52.80, MaidenheadLocator.Azimuth("FN31PR", "JO01AA"), 2);

            // 72.708333 degrees is 72 degrees and 0.708333 × 60 = 42.5 minutes, that is 42 minutes
            // 30 seconds; the sign is not written.
            Assert.Equal("072-42-30.00", MaidenheadLocator.RealtoDMS(hartford.Long));
            // A W prefix gives a negative value and an E prefix a positive one.
            Assert.Equal(hartford.Long, MaidenheadLocator.DMStoReal("W072", "42", "30.00"), 6);
            Assert.Equal(-hartford.Long, MaidenheadLocator.DMStoReal("E072", "42", "30.00"), 6);

            // A five-character locator and a first letter past R are both refused with
            // FormatException.
            Assert.Throws<FormatException>(() => MaidenheadLocator.LocatorToLatLong("FN31P"));
            Assert.Throws<FormatException>(() => MaidenheadLocator.LocatorToLatLong("SN31PR"));
        }

        [Fact]
        public void WindowsVersionComesFromTheRegistry()
        {
            // stubs/registry holds a Windows 10 machine's CurrentVersion key.
            Assert.Equal("Windows 10, Version 22H2", Globals.osName);
            Assert.Equal("Microsoft Windows 10 Pro", Globals.FriendlyName());
            // A missing key yields an empty string, not an exception.
            Assert.Equal("", Globals.HKLM_GetString(@"SOFTWARE\NoSuchKey", "CurrentBuild"));
        }

        [Fact]
        public void ZipCodeTableReadsTheDataFolderFile()
        {
            Globals.DataFolder = TestData.Folder;
            // The table is built under a comma-decimal locale, and the file's numbers with a
            // decimal point must still read correctly.
            var zips = TestData.InCommaLocale(() => new Zipcodes());
            Zipcodes.LatLong found = zips.GetElement("51201");
            Assert.Equal(43.1811, found.Latitude);
            Assert.Equal(-95.8566, found.Longitude);
            Assert.Equal(new[] { "Sheldon", "IA", "O'Brien" }, new[] { found.City, found.State, found.County });
            // An unknown code returns the struct's default value rather than throwing.
            Assert.Equal(default(Zipcodes.LatLong), zips.GetElement("99999"));
        }

        [Fact]
        public void Helpers()
        {
            Assert.Equal("Extra", Globals.ConvertClass("E"));
            Assert.Equal("Club", Globals.ConvertClass(""));
            // Quoted fields keep their quotes and their inner comma.
            Assert.Equal(new[] { "K1AAA", "\"Adams, Ann\"", "CT" }, Globals.CsvParser("K1AAA,\"Adams, Ann\",CT"));
            Assert.True(Globals.IsNumeric("8818"));
            Assert.False(Globals.IsNumeric("88a"));
            Assert.True(Globals.IsNumeric("-1.5", NumberStyles.Float));
            Assert.False(Globals.IsNumeric("x", NumberStyles.Float));
            Assert.Equal("a-b+c", Globals.ReplaceLastOccurrence("a-b-c", "-", "+"));
            Assert.Equal("abc", Globals.ReplaceLastOccurrence("abc", "-", "+"));

            var font = new Font("Arial", 12, FontStyle.Bold);
            Assert.Equal(font, Globals.DeserializeFontObject(Globals.SerializeFontObject(font)));
            Assert.Equal(new Font("Arial", 8), Globals.DeserializeFontObject(null));

            var text = new TextBox { Text = "x" };
            var label = new Label();
            var list = new ListBox();
            var panel = new Panel();
            panel.Controls.AddRange(new Control[] { text, label, list });
            var page = new Form();
            page.Controls.Add(panel);
            // The setters reach controls nested inside the panel, not just the form's direct
            // children.
            Globals.SetLabelForColor(page, Color.Red);
            Globals.SetTextBoxForColor(page, Color.Green);
            Globals.SetTextBoxBackColor(page, Color.Blue);
            Globals.SetListBoxBackColor(page, Color.Yellow);
            Globals.SetListBoxForColor(page, Color.Purple);
            // ClearFields empties the text boxes without resetting the colours just set.
            Globals.ClearFields(page);
            Assert.Equal(new[] { Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Purple },
                new[] { label.ForeColor, text.ForeColor, text.BackColor, list.BackColor, list.ForeColor });
            Assert.Equal("", text.Text);
        }
    }
}

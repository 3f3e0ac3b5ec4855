/*
 * Searches the sample databases that TestData.Start builds by choosing a state, then a county,
 * then pressing Search, and reads the call signs the grid shows. The expected rows follow the
 * sample data: only active, unexpired licences of the chosen service in that county, with their
 * number shown in lblRecords.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FCCLookup.Tests
{
    public class CountySearchTests
    {
        static string[] CallSigns(DataGridView grid)
        {
            // The grid's placeholder row for new entries has no call sign, so it is skipped.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["call_sign"].Value.ToString()).ToArray();
        }

        static void Search(Form form, string state, string county)
        {
            // The state goes first because choosing it refills the county list, as the asserts
            // below show.
            form.Find<ComboBox>("cboState").SelectedItem = state;
            form.Find<ComboBox>("cboCounty").SelectedItem = county;
            form.Find<Button>("btnSearch").PerformClick();
        }

        [Fact]
        public void SearchListsTheActiveLicencesOfTheServiceInTheCounty()
        {
            using (Form form = TestData.Start())
            {
                var grid = form.Find<DataGridView>("dgv");
                var records = form.Find<Label>("lblRecords");
                var search = form.Find<Button>("btnSearch");
                // Search does nothing until a state and a county are chosen.
                search.PerformClick();
                form.Find<ComboBox>("cboState").SelectedItem = "CT";
                search.PerformClick();
                // A state without a county still finds no rows, and the form is left with the
                // default cursor.
                Assert.Empty(CallSigns(grid));
                Assert.Equal(Cursors.Default, form.Cursor);
                Assert.Equal(new[] { "Hartford", "Tolland" }, form.Find<ComboBox>("cboCounty").Items.Cast<string>());

                // W1BBB is cancelled, the GMRS licences are of the other service.
                Search(form, "CT", "Hartford");
                Assert.Equal(new[] { "K1AAA", "KC1FFF" }, CallSigns(grid));
                Assert.Equal("Total Records: 2", records.Text);
                Assert.Equal(DataGridViewAutoSizeColumnsMode.AllCells, grid.AutoSizeColumnsMode);

                // WQBB456 has expired.
                form.Find<RadioButton>("rbgmrs").Checked = true;
                form.Find<Button>("btnSearch").PerformClick();
                Assert.Equal(new[] { "WQAA123" }, CallSigns(grid));
                Assert.Equal("Total Records: 1", records.Text);

                // Choosing another state clears the grid and leaves the count label with no
                // number.
                form.Find<ComboBox>("cboState").SelectedItem = "IA";
                Assert.Empty(CallSigns(grid));
                Assert.Equal("Total Records: ", records.Text);
                Assert.Equal(new[] { "O'Brien", "Polk" }, form.Find<ComboBox>("cboCounty").Items.Cast<string>());
            }
        }

        [Fact]
        public void CountyWithAQuoteIsSearched()
        {
            using (Form form = TestData.Start())
            {
                // The apostrophe in O'Brien still finds that county's licence.
                Search(form, "IA", "O'Brien");
                Assert.Equal(new[] { "W0EEE" }, CallSigns(form.Find<DataGridView>("dgv")));
            }
        }

        [Fact]
        public void ExportWritesTheSearchedGridAsCsv()
        {
            using (Form form = TestData.Start())
            {
                Search(form, "CT", "Hartford");
                var grid = form.Find<DataGridView>("dgv");
                // One temporary file, overwritten by both exports in turn.
                string file = Path.GetTempFileName();
                // As the Export button calls it, with a "Done!" box at the end.
                Assert.Single(TestData.ClosingMessageBoxes(() => Globals.ExportDGVToCSV(file, grid, true, ",")));
                string[] lines = File.ReadAllLines(file);
                // The header row holds the column names, and each data row follows the grid's
                // order, comma-separated.
                Assert.StartsWith("call_sign,entity_name,first_name,", lines[0]);
                Assert.StartsWith("K1AAA,Ann Adams,Ann,B,Adams,", lines[1]);
                Assert.StartsWith("KC1FFF,", lines[2]);

                // Through the clipboard content, mono puts an empty row header cell before each line.
                Globals.SaveDataGridViewToCSV(file, grid);
                lines = File.ReadAllLines(file);
                Assert.Contains("call_sign,entity_name,first_name,", lines[0]);
                Assert.Contains("K1AAA,Ann Adams,Ann,B,Adams,", lines[1]);
                Assert.Contains("KC1FFF,", lines[2]);
            }
        }
    }
}

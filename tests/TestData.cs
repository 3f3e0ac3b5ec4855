using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FCCLookup.Tests
{
    static class TestData
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Makes FCCdata.db and postal.db in a new folder from the schema and the sample rows of
        /// stubs/, points Globals at them and starts the program's window as Program.Main does.
        /// </summary>
        public static Form Start(params string[] args)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            Globals.DatabaseName = Path.Combine(dir, "FCCdata.db");
            Globals.DatabaseZipcode = Path.Combine(dir, "postal.db");
            Run(Globals.DatabaseName, "FCCdata.sql", "FCCdata_sample.sql").Dispose();
            using (var cnn = Run(Globals.DatabaseZipcode, "postal.sql", "postal_sample.sql"))
                foreach (string[] zip in File.ReadAllLines(Path.Combine(Folder, "zip_codes_states.csv")).Select(l => l.Split(',')))
                {
                    var cmd = new SqliteCommand("INSERT INTO zipcodes (state, county) VALUES ($state, $county)", cnn);
                    cmd.Parameters.AddWithValue("$state", zip[4]);
                    cmd.Parameters.AddWithValue("$county", zip[5]);
                    cmd.ExecuteNonQuery();
                }
            Form form = Program.Start(args);
            form.Show();
            return form;
        }

        static SqliteConnection Run(string database, params string[] scripts)
        {
            var cnn = new SqliteConnection("Data Source=" + database + ";Pooling=False");
            cnn.Open();
            foreach (string script in scripts)
                new SqliteCommand(File.ReadAllText(Path.Combine(Folder, script)), cnn).ExecuteNonQuery();
            return cnn;
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the function under a locale that writes decimals with a comma.
        /// </summary>
        public static T InCommaLocale<T>(Func<T> function)
        {
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { return function(); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>
        /// Runs the action and closes each message box that it shows, so that no test waits for a
        /// click. Returns the boxes' captions.
        /// </summary>
        public static List<string> ClosingMessageBoxes(Action action)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return shown;
        }
    }
}

using System;
using System.Windows.Forms;

namespace FCCLookup
{
    static class Program
    {
        /// <summary>
        /// Opens the County Search window, or the Configuration screen when the single argument is
        /// "config", and saves the settings when it closes.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Form main = Start(args);
            if (main is Config)
                main.ShowDialog();
            else
                Application.Run(main);
            Globals.Settings.Save();
        }

        internal static Form Start(string[] args)
        {
            Globals.Settings = new MySettings();
            Globals.FCC.DataSource = Globals.DatabaseName;
            Globals.ZIP.DataSource = Globals.DatabaseZipcode;
            if (args.Length == 1 && args[0] == "config")
                return new Config();
            return new CountySearch();
        }
    }
}

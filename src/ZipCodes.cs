/*
 * Reads a comma-separated zip code file into a dictionary keyed by zip when the object is
 * constructed, so the whole file is loaded before any lookup. GetElement then returns the stored
 * coordinates, city, state and county for a zip, or a default struct with zero coordinates and
 * null strings when the zip is not present.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace FCCLookup
{
    class Zipcodes
    {
        private struct Zips
        {
            private string City;
            private string State;
            private string County;
            private double Latitude;
            private double Longitude;
        }

        public struct LatLong
        {
            public double Latitude;
            public double Longitude;
            public string County;
            public string City;
            public string State;
        }

        string ZipFileName = Globals.DataFolder + @"\zip_codes_states.csv";
        Dictionary<string, LatLong> Zipcode = new Dictionary<string, LatLong>();

        public Zipcodes()
        {
            string stringToScan;
            using (StreamReader sr = new StreamReader(ZipFileName))
            while ((stringToScan = sr.ReadLine()) != null)
            {
                string[] parsed = stringToScan.Split(',');
                LatLong val = default(LatLong);
                // Rows with an empty latitude or longitude are skipped, and each kept line needs
                // at least six fields or the indexing throws.
                if ((parsed[1] != "") && (parsed[2] != ""))
                {
                    string zip = parsed[0];
                    // The file writes its coordinates with a decimal point, whatever the locale.
                    val.Latitude = Double.Parse(parsed[1], CultureInfo.InvariantCulture);
                    val.Longitude = Double.Parse(parsed[2], CultureInfo.InvariantCulture);
                    val.City = parsed[3];
                    val.State = parsed[4];
                    val.County = parsed[5];
                    // Add throws on a zip that appears twice in the file, so every zip must be
                    // unique.
                    Zipcode.Add(zip, val);
                }

            }

        }
        public LatLong GetElement(string zip)
        {
            LatLong Test = default(LatLong);
            try
            {
                // A missing zip makes the indexer throw, and the empty catch swallows that, so
                // Test stays at its default value.
                Test = Zipcode[zip];
            }
            catch (Exception)
            {
            }
            return Test;
        }

    }
}

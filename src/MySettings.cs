/*
 * Keeps the user's appearance, server port, home position, time and geocoding flags and distance
 * unit as typed properties over ApplicationSettingsBase. Each property reads and writes the base
 * indexer under a key equal to its own name, and casts the stored object back to its type.
 * Program.Start puts a fresh instance into Globals.Settings, and Main calls Save after the window
 * closes to store the values set while running.
 */
using System.Configuration;
using System.Drawing;

namespace FCCLookup
{
    /// <summary>
    /// The user's settings, kept across starts in the user's user.config.
    /// </summary>
    public sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Each default string goes through its type's converter: here a system colour name, so the
        /// background follows the system colours until the user picks another.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Control")]
        public Color BackgroundColor
        {
            get { return (Color)this["BackgroundColor"]; }
            set { this["BackgroundColor"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("ControlText")]
        public Color LabelColor
        {
            get { return (Color)this["LabelColor"]; }
            set { this["LabelColor"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("WindowText")]
        public Color TextColor
        {
            get { return (Color)this["TextColor"]; }
            set { this["TextColor"] = value; }
        }

        /// <summary>
        /// The Font converter reads this as a family name, then a size with its unit.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 8.25pt")]
        public Font Font
        {
            get { return (Font)this["Font"]; }
            set { this["Font"] = value; }
        }

        /// <summary>
        /// The Config screen refuses port text that is not a whole number and keeps the stored
        /// value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("8818")]
        public int ServerPort
        {
            get { return (int)this["ServerPort"]; }
            set { this["ServerPort"] = value; }
        }

        /// <summary>
        /// A position of 0, 0 is the default until a grid square or coordinates are entered on the
        /// Config screen.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public double Latitude
        {
            get { return (double)this["Latitude"]; }
            set { this["Latitude"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public double Longitude
        {
            get { return (double)this["Longitude"]; }
            set { this["Longitude"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShowUTC
        {
            get { return (bool)this["ShowUTC"]; }
            set { this["ShowUTC"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool GeoCodeAddr
        {
            get { return (bool)this["GeoCodeAddr"]; }
            set { this["GeoCodeAddr"] = value; }
        }

        /// <summary>
        /// An index into Globals.DIST_FACTOR and Globals.DIST_TYPE: 0 KM, 1 NM, 2 SM.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int Distance
        {
            // The Config screen's statute-mile radio button writes 2 here, and the locator tests
            // set 0 and 2 before computing distances.
            get { return (int)this["Distance"]; }
            set { this["Distance"] = value; }
        }
    }
}

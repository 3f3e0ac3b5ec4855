/*
 * Settings dialog that reads and writes Globals.Settings. Config_Load fills every control from the
 * stored values, and each handler writes its change straight back when the control is left or
 * clicked. By the time OK or Cancel closes the form, those changes are already stored. The grid
 * square and the latitude and longitude boxes are kept in step through MaidenheadLocator in both
 * directions, so editing either side rewrites the other.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FCCLookup
{
    public partial class Config : Form
    {
        public Config()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Turns the locator text into a position and overwrites both coordinate boxes and the
        /// stored latitude and longitude. The text is not checked here, so whatever
        /// LocatorToLatLong returns for it is used.
        /// </summary>
        private void txtGrid_Leave(object sender, EventArgs e)
        {
            MaidenheadLocator.LatLong LL = MaidenheadLocator.LocatorToLatLong(txtGrid.Text);
            txtLatitude.Text = LL.Lat.ToString();
            txtLongitude.Text = LL.Long.ToString();
            Globals.Settings.Latitude = LL.Lat;
            Globals.Settings.Longitude = LL.Long;
        }

        /// <summary>
        /// Both the latitude and longitude boxes use this handler. It rebuilds the grid square from
        /// both boxes, stores it in Globals.MyGrid and writes the position to the settings. Text
        /// that is no number changes nothing.
        /// </summary>
        private void txtLongitude_Leave(object sender, EventArgs e)
        {
            MaidenheadLocator.LatLong LL = new MaidenheadLocator.LatLong();
            // The || short-circuits, so a latitude that fails to parse stops before the longitude
            // is read. Both parses use the current culture's number format.
            if (!double.TryParse(txtLatitude.Text, out LL.Lat) || !double.TryParse(txtLongitude.Text, out LL.Long))
                return;
            txtGrid.Text = MaidenheadLocator.LatLongToLocator(LL);
            Globals.MyGrid = txtGrid.Text;
            Globals.Settings.Latitude = LL.Lat;
            Globals.Settings.Longitude = LL.Long;
        }

        private void Config_Load(object sender, EventArgs e)
        {
            Font = Globals.Settings.Font;
            cbGeocode.ForeColor = Globals.Settings.LabelColor;
            cbUTC.ForeColor = Globals.Settings.LabelColor;
            rbKM.ForeColor = Globals.Settings.LabelColor;
            rbNM.ForeColor = Globals.Settings.LabelColor;
            rbSM.ForeColor = Globals.Settings.LabelColor;
            BackColor = Globals.Settings.BackgroundColor;
            Globals.SetLabelForColor(this, Globals.Settings.LabelColor);
            Globals.SetTextBoxForColor(this, Globals.Settings.TextColor);
            txtPort.Text = Globals.Settings.ServerPort.ToString();
            // No grid string is read from the settings; the grid box is always rebuilt from the
            // stored coordinates.
            txtGrid.Text = MaidenheadLocator.LatLongToLocator(Globals.Settings.Latitude, Globals.Settings.Longitude);
            txtLatitude.Text = Globals.Settings.Latitude.ToString();
            txtLongitude.Text = Globals.Settings.Longitude.ToString();
            cbUTC.Checked = Globals.Settings.ShowUTC;
            cbGeocode.Checked = Globals.Settings.GeoCodeAddr;
            // Code 0 selects KM and 1 selects NM. Any other value, including numbers outside 0 to
            // 2, selects SM.
            switch (Globals.Settings.Distance)
            {
                case 0:
                    {
                        rbKM.Checked = true;
                        break;
                    }

                case 1:
                    {
                        rbNM.Checked = true;
                        break;
                    }

                default:
                    {
                        rbSM.Checked = true;
                        break;
                    }
            }
        }

        private void txtPort_Leave(object sender, EventArgs e)
        {
            // When the check fails, ServerPort keeps its earlier value. The box is emptied and
            // focus goes back to it, so the user has to correct it before moving on.
            if (Globals.IsNumeric(txtPort.Text))
                Globals.Settings.ServerPort = Convert.ToInt32(txtPort.Text);
            else
            {
                MessageBox.Show("Port must be an integer value", "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPort.Text = "";
                txtPort.Focus();
            }
        }

        /// <summary>
        /// Shared click handler for all three unit buttons. Its codes 0, 1 and 2 must match the
        /// switch in Config_Load.
        /// </summary>
        private void rbKM_Click(object sender, EventArgs e)
        {
            // The clicked button is already checked when Click runs. For example, clicking NM
            // leaves rbKM unchecked and rbNM checked, which stores 1.
            if (rbKM.Checked == true)
                Globals.Settings.Distance = 0;
            else if (rbNM.Checked == true)
            {
                Globals.Settings.Distance = 1;
            }
            else
            {
                Globals.Settings.Distance = 2;
            }
        }

        private void cbUTC_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as soon as the box is toggled, including when Config_Load sets Checked.
            Globals.Settings.ShowUTC = cbUTC.Checked;
        }

        private void cbGeocode_CheckedChanged(object sender, EventArgs e)
        {
            // Stored immediately, just as cbUTC is.
            Globals.Settings.GeoCodeAddr = cbGeocode.Checked;
        }
    }
}

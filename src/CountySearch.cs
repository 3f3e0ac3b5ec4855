/*
 * County search form. Load lists states from the ZIP database, and choosing a state lists its
 * counties. Search needs both selections; it queries the FCC database for active amateur or GMRS
 * licences in that county, shows them in the grid and counts them. Export writes whatever the grid
 * currently holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FCCLookup
{
   public partial class CountySearch : Form
    {
        public CountySearch()
        {
            InitializeComponent();
            // Colours and font come from the shared settings when the form is built, not when it
            // loads.
            BackColor = Globals.Settings.BackgroundColor;
            this.Font=Globals.Settings.Font;
            
        }

        /// <summary>
        /// Goes straight from Globals.FieldList to where, so FieldList has to supply the from
        /// clause naming these tables. Amateur rows join en, hd and am on unique_system_identifier,
        /// and the search appends its state and county conditions after this text.
        /// </summary>
        string sql_template = "select " + Globals.FieldList + " where [fcc_en].unique_system_identifier=[fcc_hd].unique_system_identifier and [fcc_en].unique_system_identifier=[fcc_am].unique_system_identifier" + " and [fcc_hd].license_status='A' and [fcc_en].service='AMAT'";
        /// <summary>
        /// GMRS rows join only en and hd. There is no am table, so this uses the other field list.
        /// </summary>
        string sql_template1 = "select " + Globals.FieldList1 + " where [fcc_en].unique_system_identifier=[fcc_hd].unique_system_identifier and [fcc_hd].license_status='A' and [fcc_en].service='GMRS'";
        
        private void CountySearch_Load(object sender, EventArgs e)
        {
            cboState.Items.Clear();
            // Only rows with a null country are kept, and the four listed state codes are left
            // out.
            string SQLStmt = "select distinct state from zipcodes where country IS NULL and state not in('AA','AE','AP','AS') order by state";
            DataTable DT = Globals.ZIP.GetDataTable(SQLStmt);
            foreach (DataRow DR in DT.Rows)
                cboState.Items.Add(DR["state"].ToString());
        }

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Results from the previous county are cleared because the county list is about to be
            // replaced.
            dgv.DataSource = null;
            lblRecords.Text = "Total Records: ";
            cboCounty.Items.Clear();
            string SQLStmt = "";
            // Single quotes are doubled so the name stays inside the SQL literal.
            string ST = cboState.SelectedItem.ToString().Replace("'", "''");
           
                SQLStmt = "select distinct county from zipcodes where state='" + ST + "' order by county";
            DataTable DT = Globals.ZIP.GetDataTable(SQLStmt);
            foreach (DataRow DR in DT.Rows)
                cboCounty.Items.Add(DR["county"].ToString());
        }

        private void cboCounty_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs both a state and a county to be selected first; until then it does nothing.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (cboState.SelectedItem == null || cboCounty.SelectedItem == null)
                return;
            this.Cursor = Cursors.AppStarting;
           
            string ST = cboState.SelectedItem.ToString().Replace("'", "''");
           
            // For example, a county named O'Brien becomes O''Brien, which ends up as
            // county='O''Brien'.
            string C = cboCounty.SelectedItem.ToString().Replace("'", "''");
            string SQLStmt = "";
            // The Amateur button picks the AMAT template; otherwise the GMRS template is used.
            if (rbamat.Checked == true)
                SQLStmt = sql_template + " and state='" + ST + "' and county='" + C + "'";
            else
            {
                SQLStmt = sql_template1 + " and state='" + ST + "' and county='" + C + "'";
            }
            DataTable DT = Globals.FCC.GetDataTable(SQLStmt);
            // Mono's grid cannot bind while it sizes columns to all cells: bind first, then size.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.DataSource = DT;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            lblRecords.Text = "Total Records: " + DT.Rows.Count.ToString();

            this.Cursor = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Starts in the user's Personal folder. Cancelling the dialog writes nothing, and the
            // grid's current rows are written with a comma separator.
            var DIA = new SaveFileDialog();
            DIA.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DIA.DefaultExt = "csv";
            DIA.Filter = "CSV Files (*.csv)|*.csv|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (DIA.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                Globals.ExportDGVToCSV(DIA.FileName, dgv, true, ",");
        }
    }
}

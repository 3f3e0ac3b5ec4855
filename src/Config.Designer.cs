namespace FCCLookup
{
    partial class Config : global::System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            Label1 = new System.Windows.Forms.Label();
            cbUTC = new System.Windows.Forms.CheckBox();
            txtGrid = new System.Windows.Forms.TextBox();
            txtLatitude = new System.Windows.Forms.TextBox();
            txtLongitude = new System.Windows.Forms.TextBox();
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            txtPort = new System.Windows.Forms.TextBox();
            Label5 = new System.Windows.Forms.Label();
            rbKM = new System.Windows.Forms.RadioButton();
            rbNM = new System.Windows.Forms.RadioButton();
            rbSM = new System.Windows.Forms.RadioButton();
            cbGeocode = new System.Windows.Forms.CheckBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.AutoSize = true;
            TableLayoutPanel1.ColumnCount = 4;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.Controls.Add(Label1, 0, 1);
            TableLayoutPanel1.Controls.Add(cbUTC, 2, 2);
            TableLayoutPanel1.Controls.Add(txtGrid, 0, 2);
            TableLayoutPanel1.Controls.Add(txtLatitude, 0, 4);
            TableLayoutPanel1.Controls.Add(txtLongitude, 2, 4);
            TableLayoutPanel1.Controls.Add(Button1, 2, 6);
            TableLayoutPanel1.Controls.Add(Button2, 3, 6);
            TableLayoutPanel1.Controls.Add(Label2, 1, 3);
            TableLayoutPanel1.Controls.Add(Label3, 2, 3);
            TableLayoutPanel1.Controls.Add(Label4, 0, 0);
            TableLayoutPanel1.Controls.Add(txtPort, 2, 0);
            TableLayoutPanel1.Controls.Add(Label5, 0, 5);
            TableLayoutPanel1.Controls.Add(rbKM, 1, 5);
            TableLayoutPanel1.Controls.Add(rbNM, 2, 5);
            TableLayoutPanel1.Controls.Add(rbSM, 3, 5);
            TableLayoutPanel1.Controls.Add(cbGeocode, 2, 1);
            TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 7;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.Size = new System.Drawing.Size(265, 174);
            TableLayoutPanel1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            Label1.AutoSize = true;
            TableLayoutPanel1.SetColumnSpan(Label1, 2);
            Label1.Location = new System.Drawing.Point(77, 36);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(63, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Grid Square";
            // 
           // cbUTC
            // 
            cbUTC.AutoSize = true;
            TableLayoutPanel1.SetColumnSpan(cbUTC, 2);
            cbUTC.Location = new System.Drawing.Point(146, 52);
            cbUTC.Name = "cbUTC";
            cbUTC.Size = new System.Drawing.Size(78, 17);
            cbUTC.TabIndex = 1;
            cbUTC.Text = "Show UTC";
            cbUTC.UseVisualStyleBackColor = true;
            cbUTC.CheckedChanged += new global::System.EventHandler(cbUTC_CheckedChanged);
            // 
            // txtGrid
            // 
            txtGrid.Anchor = System.Windows.Forms.AnchorStyles.Right;
            txtGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TableLayoutPanel1.SetColumnSpan(txtGrid, 2);
            txtGrid.Location = new System.Drawing.Point(40, 52);
            txtGrid.Name = "txtGrid";
            txtGrid.Size = new System.Drawing.Size(100, 20);
            txtGrid.TabIndex = 2;
            txtGrid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtGrid.Leave += new global::System.EventHandler(txtGrid_Leave);
            // 
            // txtLatitude
            // 
            txtLatitude.Anchor = System.Windows.Forms.AnchorStyles.Right;
            txtLatitude.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TableLayoutPanel1.SetColumnSpan(txtLatitude, 2);
            txtLatitude.Location = new System.Drawing.Point(40, 91);
            txtLatitude.Name = "txtLatitude";
            txtLatitude.Size = new System.Drawing.Size(100, 20);
            txtLatitude.TabIndex = 3;
            txtLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtLatitude.Leave += new global::System.EventHandler(txtLongitude_Leave);
            // 
            // txtLongitude
            // 
            txtLongitude.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TableLayoutPanel1.SetColumnSpan(txtLongitude, 2);
            txtLongitude.Location = new System.Drawing.Point(146, 91);
            txtLongitude.Name = "txtLongitude";
            txtLongitude.Size = new System.Drawing.Size(100, 20);
            txtLongitude.TabIndex = 4;
            txtLongitude.Leave += new global::System.EventHandler(txtLongitude_Leave);
            // 
            // Button1
            // 
            Button1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            Button1.Location = new System.Drawing.Point(146, 144);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(55, 23);
            Button1.TabIndex = 5;
            Button1.Text = "OK";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Button2.Location = new System.Drawing.Point(207, 144);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(55, 23);
            Button2.TabIndex = 6;
            Button2.Text = "Cancel";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            Label2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(95, 75);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(45, 13);
            Label2.TabIndex = 7;
            Label2.Text = "Latitude";
            // 
            // Label3
            // 
            Label3.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(146, 75);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(54, 13);
            Label3.TabIndex = 8;
            Label3.Text = "Longitude";
            // 
            // Label4
            // 
            Label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            Label4.AutoSize = true;
            TableLayoutPanel1.SetColumnSpan(Label4, 2);
            Label4.Location = new System.Drawing.Point(44, 6);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(96, 13);
            Label4.TabIndex = 9;
            Label4.Text = "Port (Default 8818)";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPort
            // 
            TableLayoutPanel1.SetColumnSpan(txtPort, 2);
            txtPort.Location = new System.Drawing.Point(146, 3);
            txtPort.Name = "txtPort";
            txtPort.Size = new System.Drawing.Size(100, 20);
            txtPort.TabIndex = 10;
            txtPort.Leave += new global::System.EventHandler(txtPort_Leave);
            // 
            // Label5
            // 
            Label5.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(3, 119);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(86, 13);
            Label5.TabIndex = 11;
            Label5.Text = "Distance";
            Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbKM
            // 
            rbKM.Anchor = System.Windows.Forms.AnchorStyles.None;
            rbKM.AutoSize = true;
            rbKM.Checked = true;
            rbKM.Location = new System.Drawing.Point(97, 117);
            rbKM.Name = "rbKM";
            rbKM.Size = new System.Drawing.Size(41, 17);
            rbKM.TabIndex = 12;
            rbKM.TabStop = true;
            rbKM.Text = "KM";
            rbKM.UseVisualStyleBackColor = true;
            rbKM.Click += new global::System.EventHandler(rbKM_Click);
            // 
            // rbNM
            // 
            rbNM.Anchor = System.Windows.Forms.AnchorStyles.None;
            rbNM.AutoSize = true;
            rbNM.Location = new System.Drawing.Point(152, 117);
            rbNM.Name = "rbNM";
            rbNM.Size = new System.Drawing.Size(42, 17);
            rbNM.TabIndex = 13;
            rbNM.Text = "NM";
            rbNM.UseVisualStyleBackColor = true;
            rbNM.Click += new global::System.EventHandler(rbKM_Click);
            // 
            // rbSM
            // 
            rbSM.Anchor = System.Windows.Forms.AnchorStyles.None;
            rbSM.AutoSize = true;
            rbSM.Location = new System.Drawing.Point(214, 117);
            rbSM.Name = "rbSM";
            rbSM.Size = new System.Drawing.Size(41, 17);
            rbSM.TabIndex = 14;
            rbSM.Text = "SM";
            rbSM.UseVisualStyleBackColor = true;
            rbSM.Click += new global::System.EventHandler(rbKM_Click);
            // 
            // cbGeocode
            // 
            cbGeocode.AutoSize = true;
            TableLayoutPanel1.SetColumnSpan(cbGeocode, 2);
            cbGeocode.Location = new System.Drawing.Point(146, 29);
            cbGeocode.Name = "cbGeocode";
            cbGeocode.Size = new System.Drawing.Size(111, 17);
            cbGeocode.TabIndex = 15;
            cbGeocode.Text = "Geocode Address";
            toolTip1.SetToolTip(cbGeocode, "Use exact Address Geocode vs Zipcode");
            cbGeocode.UseVisualStyleBackColor = true;
            cbGeocode.CheckedChanged += new global::System.EventHandler(cbGeocode_CheckedChanged);
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            // 
            // Config
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(265, 174);
            Controls.Add(TableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Config";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Configuration";
            Load += new global::System.EventHandler(Config_Load);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.CheckBox cbUTC;
        internal global::System.Windows.Forms.TextBox txtGrid;
        internal global::System.Windows.Forms.TextBox txtLatitude;
        internal global::System.Windows.Forms.TextBox txtLongitude;
        internal global::System.Windows.Forms.Button Button1;
        internal global::System.Windows.Forms.Button Button2;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.Label Label3;
        internal global::System.Windows.Forms.Label Label4;
        internal global::System.Windows.Forms.TextBox txtPort;
        internal global::System.Windows.Forms.Label Label5;
        internal global::System.Windows.Forms.RadioButton rbKM;
        internal global::System.Windows.Forms.RadioButton rbNM;
        internal global::System.Windows.Forms.RadioButton rbSM;
        private global::System.Windows.Forms.CheckBox cbGeocode;
        private global::System.Windows.Forms.ToolTip toolTip1;
    }
}

namespace FCCLookup
{
    partial class CountySearch
    {
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            cboState = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cboCounty = new System.Windows.Forms.ComboBox();
            btnSearch = new System.Windows.Forms.Button();
            dgv = new System.Windows.Forms.DataGridView();
            button1 = new System.Windows.Forms.Button();
            lblRecords = new System.Windows.Forms.Label();
            rbamat = new System.Windows.Forms.RadioButton();
            rbgmrs = new System.Windows.Forms.RadioButton();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(cboState, 0, 1);
            tableLayoutPanel1.Controls.Add(label2, 1, 0);
            tableLayoutPanel1.Controls.Add(cboCounty, 1, 1);
            tableLayoutPanel1.Controls.Add(btnSearch, 4, 1);
            tableLayoutPanel1.Controls.Add(dgv, 0, 2);
            tableLayoutPanel1.Controls.Add(button1, 5, 1);
            tableLayoutPanel1.Controls.Add(lblRecords, 4, 0);
            tableLayoutPanel1.Controls.Add(rbamat, 2, 0);
            tableLayoutPanel1.Controls.Add(rbgmrs, 3, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(492, 450);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(14, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 0;
            label1.Text = "US State";
            // 
            // cboState
            // 
            cboState.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboState.FormattingEnabled = true;
            cboState.Location = new System.Drawing.Point(3, 27);
            cboState.Name = "cboState";
            cboState.Size = new System.Drawing.Size(72, 21);
            cboState.TabIndex = 1;
            cboState.SelectedIndexChanged += cboState_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(100, 5);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 13);
            label2.TabIndex = 2;
            label2.Text = "County";
            // 
            // cboCounty
            // 
            cboCounty.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(cboCounty, 3);
            cboCounty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCounty.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cboCounty.FormattingEnabled = true;
            cboCounty.Location = new System.Drawing.Point(81, 27);
            cboCounty.Name = "cboCounty";
            cboCounty.Size = new System.Drawing.Size(245, 21);
            cboCounty.TabIndex = 3;
            cboCounty.SelectedIndexChanged += cboCounty_SelectedIndexChanged;
            // 
            // btnSearch
            // 
            btnSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnSearch.Location = new System.Drawing.Point(332, 26);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 23);
            btnSearch.TabIndex = 4;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // dgv
            // 
            dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tableLayoutPanel1.SetColumnSpan(dgv, 6);
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(3, 55);
            dgv.Name = "dgv";
            dgv.RowHeadersVisible = false;
            dgv.Size = new System.Drawing.Size(486, 392);
            dgv.TabIndex = 5;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(413, 26);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 6;
            button1.Text = "Export";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // lblRecords
            // 
            lblRecords.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblRecords.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblRecords, 2);
            lblRecords.Location = new System.Drawing.Point(332, 5);
            lblRecords.Name = "lblRecords";
            lblRecords.Size = new System.Drawing.Size(157, 13);
            lblRecords.TabIndex = 7;
            lblRecords.Text = "Total Records:";
            // 
            // rbamat
            // 
            rbamat.AutoSize = true;
            rbamat.Checked = true;
            rbamat.Location = new System.Drawing.Point(166, 3);
            rbamat.Name = "rbamat";
            rbamat.Size = new System.Drawing.Size(64, 17);
            rbamat.TabIndex = 8;
            rbamat.TabStop = true;
            rbamat.Text = "Amateur";
            rbamat.UseVisualStyleBackColor = true;
            // 
            // rbgmrs
            // 
            rbgmrs.AutoSize = true;
            rbgmrs.Location = new System.Drawing.Point(249, 3);
            rbgmrs.Name = "rbgmrs";
            rbgmrs.Size = new System.Drawing.Size(57, 17);
            rbgmrs.TabIndex = 9;
            rbgmrs.Text = "GMRS";
            rbgmrs.UseVisualStyleBackColor = true;
            // 
            // CountySearch
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(492, 450);
            Controls.Add(tableLayoutPanel1);
            Name = "CountySearch";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "US County Search";
            Load += CountySearch_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboCounty;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.RadioButton rbamat;
        private System.Windows.Forms.RadioButton rbgmrs;
    }
}

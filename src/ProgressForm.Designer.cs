namespace FCCLookup
{
    partial class ProgressForm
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
            lblStatus = new System.Windows.Forms.Label();
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            SuspendLayout();
            // 
            // lblStatus
            // 
            lblStatus.AutoEllipsis = true;
            lblStatus.Location = new System.Drawing.Point(12, 9);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(360, 13);
            lblStatus.TabIndex = 0;
            lblStatus.Text = "Status";
            // 
            // ProgressBar1
            // 
            ProgressBar1.Location = new System.Drawing.Point(12, 30);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(360, 23);
            ProgressBar1.TabIndex = 1;
            // 
            // ProgressForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(384, 65);
            ControlBox = false;
            Controls.Add(lblStatus);
            Controls.Add(ProgressBar1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "ProgressForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Progress";
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Label lblStatus;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
    }
}

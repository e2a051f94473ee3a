namespace RC12
{
    partial class FrmDataSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.clstData = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clstData
            // 
            this.clstData.CheckOnClick = true;
            this.clstData.FormattingEnabled = true;
            this.clstData.HorizontalScrollbar = true;
            this.clstData.Location = new System.Drawing.Point(12, 12);
            this.clstData.Name = "clstData";
            this.clstData.Size = new System.Drawing.Size(460, 292);
            this.clstData.TabIndex = 0;
            this.clstData.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clstData_ItemCheck);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(192, 316);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmDataSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(484, 358);
            this.Controls.Add(this.clstData);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmDataSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmDataSelect";
            this.Load += new System.EventHandler(this.FrmDataSelect_Load);
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.CheckedListBox clstData;
        internal System.Windows.Forms.Button btnOK;
    }
}

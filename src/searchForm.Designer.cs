namespace FMTranslate
{
    partial class searchForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.chkKey = new System.Windows.Forms.CheckBox();
            this.chkOriginal = new System.Windows.Forms.CheckBox();
            this.chkTranslate = new System.Windows.Forms.CheckBox();
            this.chkCaseSensitive = new System.Windows.Forms.CheckBox();
            this.chkIgnoreAllEmpty = new System.Windows.Forms.CheckBox();
            this.chkIgnoreDepreciate = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(12, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(44, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(70, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(250, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // chkKey
            // 
            this.chkKey.AutoSize = true;
            this.chkKey.Location = new System.Drawing.Point(15, 45);
            this.chkKey.Name = "chkKey";
            this.chkKey.Size = new System.Drawing.Size(44, 17);
            this.chkKey.TabIndex = 2;
            this.chkKey.Text = "Key";
            this.chkKey.UseVisualStyleBackColor = true;
            // 
            // chkOriginal
            // 
            this.chkOriginal.AutoSize = true;
            this.chkOriginal.Location = new System.Drawing.Point(15, 68);
            this.chkOriginal.Name = "chkOriginal";
            this.chkOriginal.Size = new System.Drawing.Size(61, 17);
            this.chkOriginal.TabIndex = 3;
            this.chkOriginal.Text = "Original";
            this.chkOriginal.UseVisualStyleBackColor = true;
            // 
            // chkTranslate
            // 
            this.chkTranslate.AutoSize = true;
            this.chkTranslate.Checked = true;
            this.chkTranslate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTranslate.Location = new System.Drawing.Point(15, 91);
            this.chkTranslate.Name = "chkTranslate";
            this.chkTranslate.Size = new System.Drawing.Size(78, 17);
            this.chkTranslate.TabIndex = 4;
            this.chkTranslate.Text = "Translation";
            this.chkTranslate.UseVisualStyleBackColor = true;
            // 
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.AutoSize = true;
            this.chkCaseSensitive.Location = new System.Drawing.Point(140, 45);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Size = new System.Drawing.Size(94, 17);
            this.chkCaseSensitive.TabIndex = 5;
            this.chkCaseSensitive.Text = "Case sensitive";
            this.chkCaseSensitive.UseVisualStyleBackColor = true;
            // 
            // chkIgnoreAllEmpty
            // 
            this.chkIgnoreAllEmpty.AutoSize = true;
            this.chkIgnoreAllEmpty.Checked = true;
            this.chkIgnoreAllEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnoreAllEmpty.Location = new System.Drawing.Point(140, 68);
            this.chkIgnoreAllEmpty.Name = "chkIgnoreAllEmpty";
            this.chkIgnoreAllEmpty.Size = new System.Drawing.Size(180, 17);
            this.chkIgnoreAllEmpty.TabIndex = 6;
            this.chkIgnoreAllEmpty.Text = "Ignore rows with both texts empty";
            this.chkIgnoreAllEmpty.UseVisualStyleBackColor = true;
            // 
            // chkIgnoreDepreciate
            // 
            this.chkIgnoreDepreciate.AutoSize = true;
            this.chkIgnoreDepreciate.Checked = true;
            this.chkIgnoreDepreciate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnoreDepreciate.Location = new System.Drawing.Point(140, 91);
            this.chkIgnoreDepreciate.Name = "chkIgnoreDepreciate";
            this.chkIgnoreDepreciate.Size = new System.Drawing.Size(136, 17);
            this.chkIgnoreDepreciate.TabIndex = 7;
            this.chkIgnoreDepreciate.Text = "Ignore deprecated rows";
            this.chkIgnoreDepreciate.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(245, 120);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "Find next";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // searchForm
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 155);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.chkIgnoreDepreciate);
            this.Controls.Add(this.chkIgnoreAllEmpty);
            this.Controls.Add(this.chkCaseSensitive);
            this.Controls.Add(this.chkTranslate);
            this.Controls.Add(this.chkOriginal);
            this.Controls.Add(this.chkKey);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "searchForm";
            this.ShowInTaskbar = false;
            this.Text = "Search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.searchForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.CheckBox chkKey;
        private System.Windows.Forms.CheckBox chkOriginal;
        private System.Windows.Forms.CheckBox chkTranslate;
        private System.Windows.Forms.CheckBox chkCaseSensitive;
        private System.Windows.Forms.CheckBox chkIgnoreAllEmpty;
        private System.Windows.Forms.CheckBox chkIgnoreDepreciate;
        private System.Windows.Forms.Button btnSearch;
    }
}

namespace FenreVo
{
    partial class CRichTextBox
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtbMain = new System.Windows.Forms.RichTextBox();
            this.cbLineNo = new System.Windows.Forms.CheckBox();
            this.rtbTemp = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtbMain
            // 
            this.rtbMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbMain.DetectUrls = false;
            this.rtbMain.HideSelection = false;
            this.rtbMain.Location = new System.Drawing.Point(55, 0);
            this.rtbMain.Name = "rtbMain";
            this.rtbMain.Size = new System.Drawing.Size(206, 186);
            this.rtbMain.TabIndex = 0;
            this.rtbMain.Text = "";
            this.rtbMain.WordWrap = false;
            this.rtbMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbMain_KeyDown);
            this.rtbMain.VScroll += new System.EventHandler(this.rtbMain_VScroll);
            this.rtbMain.SelectionChanged += new System.EventHandler(this.rtbMain_SelectionChanged);
            this.rtbMain.SizeChanged += new System.EventHandler(this.rtbMain_SizeChanged);
            this.rtbMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rtbMain_MouseClick);
            this.rtbMain.Resize += new System.EventHandler(this.rtbMain_VScroll);
            this.rtbMain.FontChanged += new System.EventHandler(this.refreshMain);
            this.rtbMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbMain_KeyUp);
            this.rtbMain.TextChanged += new System.EventHandler(this.rtbMain_TextChanged);
            // 
            // cbLineNo
            // 
            this.cbLineNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbLineNo.AutoSize = true;
            this.cbLineNo.Checked = global::FenreVo.Properties.Settings.Default.flagShowLineNo;
            this.cbLineNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLineNo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::FenreVo.Properties.Settings.Default, "flagShowLineNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbLineNo.Font = new System.Drawing.Font("Tahoma", 6F);
            this.cbLineNo.Location = new System.Drawing.Point(3, 172);
            this.cbLineNo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbLineNo.Name = "cbLineNo";
            this.cbLineNo.Size = new System.Drawing.Size(47, 14);
            this.cbLineNo.TabIndex = 1;
            this.cbLineNo.Text = "LineNo";
            this.cbLineNo.UseVisualStyleBackColor = true;
            this.cbLineNo.CheckedChanged += new System.EventHandler(this.cbLineNo_CheckedChanged);
            // 
            // rtbTemp
            // 
            this.rtbTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbTemp.DetectUrls = false;
            this.rtbTemp.HideSelection = false;
            this.rtbTemp.Location = new System.Drawing.Point(56, 102);
            this.rtbTemp.Name = "rtbTemp";
            this.rtbTemp.Size = new System.Drawing.Size(206, 84);
            this.rtbTemp.TabIndex = 2;
            this.rtbTemp.Text = "";
            this.rtbTemp.Visible = false;
            this.rtbTemp.WordWrap = false;
            this.rtbTemp.TextChanged += new System.EventHandler(this.rtbTemp_TextChanged);
            // 
            // CRichTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbLineNo);
            this.Controls.Add(this.rtbMain);
            this.Controls.Add(this.rtbTemp);
            this.Name = "CRichTextBox";
            this.Size = new System.Drawing.Size(261, 186);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CRichTextBox_MouseDoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.RichTextBox rtbMain;
        private System.Windows.Forms.CheckBox cbLineNo;
        public System.Windows.Forms.RichTextBox rtbTemp;
    }
}

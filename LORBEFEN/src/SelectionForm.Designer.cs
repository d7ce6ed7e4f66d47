namespace LORBEFEN
{
    partial class SelectionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonOption1 = new System.Windows.Forms.Button();
            this.buttonOption2 = new System.Windows.Forms.Button();
            this.buttonOption3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(270, 36);
            this.labelMessage.TabIndex = 0;
            // 
            // buttonOption1
            // 
            this.buttonOption1.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonOption1.Location = new System.Drawing.Point(12, 56);
            this.buttonOption1.Name = "buttonOption1";
            this.buttonOption1.Size = new System.Drawing.Size(86, 23);
            this.buttonOption1.TabIndex = 1;
            // 
            // buttonOption2
            // 
            this.buttonOption2.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.buttonOption2.Location = new System.Drawing.Point(104, 56);
            this.buttonOption2.Name = "buttonOption2";
            this.buttonOption2.Size = new System.Drawing.Size(86, 23);
            this.buttonOption2.TabIndex = 2;
            // 
            // buttonOption3
            // 
            this.buttonOption3.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonOption3.Location = new System.Drawing.Point(196, 56);
            this.buttonOption3.Name = "buttonOption3";
            this.buttonOption3.Size = new System.Drawing.Size(86, 23);
            this.buttonOption3.TabIndex = 3;
            // 
            // SelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 91);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOption1);
            this.Controls.Add(this.buttonOption2);
            this.Controls.Add(this.buttonOption3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LORBEFEN";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonOption1;
        private System.Windows.Forms.Button buttonOption2;
        private System.Windows.Forms.Button buttonOption3;
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LORBEFEN
{
	public partial class ConfigForm
	{
		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tabControlOption = new TabControl();
			this.buttonOK = new Button();
			this.splitContainer1 = new SplitContainer();
			this.captureFolderBrowserDialog = new FolderBrowserDialog();
			this.tabBasic = new TabPage();
			this.line1 = new Label();
			this.labelOptionTab1 = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.label2 = new Label();
			this.label1 = new Label();
			this.oSaveInterval = new NumericUpDown();
			this.oFRtime = new NumericUpDown();
			this.label3 = new Label();
			this.oSincCorrect = new NumericUpDown();
			this.tabHotKey = new TabPage();
			this.odgShortCut = new DataGridView();
			this.tabPageCustomClip = new TabPage();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.cbbClipKeys = new ComboBox();
			this.buttonClipSave = new Button();
			this.cbbClipType = new ComboBox();
			this.rtbClipContent = new RichTextBox();
			this.labelContent = new Label();
			this.labelSelection = new Label();
			this.labelInsertType = new Label();
			this.tabCapture = new TabPage();
			this.groupBoxCaptureSetting = new GroupBox();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.flowLayoutPanel2 = new FlowLayoutPanel();
			this.buttonSelectFolder = new Button();
			this.textBoxCaptureFolder = new TextBox();
			this.labelSelectFolder = new Label();
			this.label4 = new Label();
			this.rbIMP = new RadioButton();
			this.flowLayoutPanel3 = new FlowLayoutPanel();
			this.rbWMP = new RadioButton();
			this.tabControlOption.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabBasic.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.oSaveInterval.BeginInit();
			this.oFRtime.BeginInit();
			this.oSincCorrect.BeginInit();
			this.tabHotKey.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.odgShortCut)).BeginInit();
			this.tabPageCustomClip.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.tabCapture.SuspendLayout();
			this.groupBoxCaptureSetting.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			base.SuspendLayout();
			this.tabControlOption.Controls.Add(this.tabBasic);
			this.tabControlOption.Controls.Add(this.tabHotKey);
			this.tabControlOption.Controls.Add(this.tabPageCustomClip);
			this.tabControlOption.Controls.Add(this.tabCapture);
			this.tabControlOption.Dock = DockStyle.Fill;
			this.tabControlOption.Location = new System.Drawing.Point(6, 6);
			this.tabControlOption.Name = "tabControlOption";
			this.tabControlOption.SelectedIndex = 0;
			this.tabControlOption.Size = new System.Drawing.Size(380, 220);
			this.tabControlOption.TabIndex = 0;
			this.buttonOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonOK.Location = new System.Drawing.Point(307, 3);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.tabControlOption);
			this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6);
			this.splitContainer1.Panel2.Controls.Add(this.buttonOK);
			this.splitContainer1.Size = new System.Drawing.Size(392, 273);
			this.splitContainer1.SplitterDistance = 232;
			this.splitContainer1.TabIndex = 3;
			this.tabBasic.Controls.Add(this.line1);
			this.tabBasic.Controls.Add(this.labelOptionTab1);
			this.tabBasic.Controls.Add(this.tableLayoutPanel1);
			this.tabBasic.Location = new System.Drawing.Point(4, 21);
			this.tabBasic.Name = "tabBasic";
			this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
			this.tabBasic.Size = new System.Drawing.Size(372, 195);
			this.tabBasic.TabIndex = 1;
			this.tabBasic.Text = global::LORBEFEN.Properties.Settings.Default.textOptionNameTab1;
			this.tabBasic.UseVisualStyleBackColor = true;
			this.line1.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
			this.line1.BorderStyle = BorderStyle.Fixed3D;
			this.line1.Location = new System.Drawing.Point(6, 30);
			this.line1.Name = "line1";
			this.line1.Size = new System.Drawing.Size(361, 2);
			this.line1.TabIndex = 2;
			this.line1.Text = "label4";
			this.labelOptionTab1.AutoSize = true;
			this.labelOptionTab1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::LORBEFEN.Properties.Settings.Default, "textOptionTitleTab1", true, DataSourceUpdateMode.OnPropertyChanged));
			this.labelOptionTab1.Location = new System.Drawing.Point(6, 12);
			this.labelOptionTab1.Margin = new Padding(3, 12, 3, 0);
			this.labelOptionTab1.Name = "labelOptionTab1";
			this.labelOptionTab1.Size = new System.Drawing.Size(216, 12);
			this.labelOptionTab1.TabIndex = 1;
			this.labelOptionTab1.Text = global::LORBEFEN.Properties.Settings.Default.textOptionTitleTab1;
			this.tableLayoutPanel1.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52.5f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.5f));
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.oSaveInterval, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.oFRtime, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.oSincCorrect, 1, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(58, 48);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(308, 113);
			this.tableLayoutPanel1.TabIndex = 0;
			this.label2.Anchor = AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = global::LORBEFEN.Properties.Settings.Default.textFRTime;
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.label1.Anchor = AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(99, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = global::LORBEFEN.Properties.Settings.Default.textOptionAutoSave;
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.oSaveInterval.Location = new System.Drawing.Point(164, 3);
			this.oSaveInterval.Maximum = 3600;
			this.oSaveInterval.Name = "oSaveInterval";
			this.oSaveInterval.Size = new System.Drawing.Size(120, 21);
			this.oSaveInterval.TabIndex = 0;
			this.oSaveInterval.Value = 300;
			this.oFRtime.Location = new System.Drawing.Point(164, 31);
			this.oFRtime.Maximum = 60;
			this.oFRtime.Name = "oFRtime";
			this.oFRtime.Size = new System.Drawing.Size(120, 21);
			this.oFRtime.TabIndex = 3;
			this.label3.Anchor = AnchorStyles.Left;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = global::LORBEFEN.Properties.Settings.Default.textSincCorrection;
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.oSincCorrect.Increment = 100;
			this.oSincCorrect.Location = new System.Drawing.Point(164, 59);
			this.oSincCorrect.Maximum = 10000;
			this.oSincCorrect.Minimum = -10000;
			this.oSincCorrect.Name = "oSincCorrect";
			this.oSincCorrect.Size = new System.Drawing.Size(120, 21);
			this.oSincCorrect.TabIndex = 5;
			this.tabHotKey.Controls.Add(this.odgShortCut);
			this.tabHotKey.Location = new System.Drawing.Point(4, 21);
			this.tabHotKey.Name = "tabHotKey";
			this.tabHotKey.Padding = new System.Windows.Forms.Padding(3);
			this.tabHotKey.Size = new System.Drawing.Size(372, 195);
			this.tabHotKey.TabIndex = 0;
			this.tabHotKey.Text = global::LORBEFEN.Properties.Settings.Default.textOptionNameTab2;
			this.tabHotKey.UseVisualStyleBackColor = true;
			this.odgShortCut.AllowUserToAddRows = false;
			this.odgShortCut.AllowUserToDeleteRows = false;
			this.odgShortCut.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
			this.odgShortCut.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.odgShortCut.Location = new System.Drawing.Point(6, 6);
			this.odgShortCut.Name = "odgShortCut";
			this.odgShortCut.ReadOnly = true;
			this.odgShortCut.RowHeadersVisible = false;
			this.odgShortCut.RowTemplate.Height = 23;
			this.odgShortCut.Size = new System.Drawing.Size(360, 183);
			this.odgShortCut.TabIndex = 2;
			this.odgShortCut.CellMouseClick += new DataGridViewCellMouseEventHandler(this.odgShortCut_CellMouseClick);
			this.odgShortCut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.odgShortCut_KeyDown);
			this.tabPageCustomClip.Controls.Add(this.tableLayoutPanel2);
			this.tabPageCustomClip.Location = new System.Drawing.Point(4, 21);
			this.tabPageCustomClip.Name = "tabPageCustomClip";
			this.tabPageCustomClip.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCustomClip.Size = new System.Drawing.Size(372, 195);
			this.tabPageCustomClip.TabIndex = 3;
			this.tabPageCustomClip.Text = global::LORBEFEN.Properties.Settings.Default.textOptionNameTab3;
			this.tabPageCustomClip.UseVisualStyleBackColor = true;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 74f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbbClipType, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.rtbClipContent, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.labelContent, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.labelSelection, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.labelInsertType, 0, 1);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 15.60694f));
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 84.39307f));
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(366, 189);
			this.tableLayoutPanel2.TabIndex = 1;
			this.flowLayoutPanel1.Controls.Add(this.cbbClipKeys);
			this.flowLayoutPanel1.Controls.Add(this.buttonClipSave);
			this.flowLayoutPanel1.Dock = DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(74, 0);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(292, 28);
			this.flowLayoutPanel1.TabIndex = 3;
			this.cbbClipKeys.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbbClipKeys.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbbClipKeys.FormattingEnabled = true;
			this.cbbClipKeys.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.cbbClipKeys.Location = new System.Drawing.Point(3, 3);
			this.cbbClipKeys.Name = "cbbClipKeys";
			this.cbbClipKeys.Size = new System.Drawing.Size(186, 20);
			this.cbbClipKeys.TabIndex = 2;
			this.cbbClipKeys.SelectedIndexChanged += new System.EventHandler(this.cbbClipKeys_SelectedIndexChanged);
			this.buttonClipSave.Location = new System.Drawing.Point(195, 3);
			this.buttonClipSave.Name = "buttonClipSave";
			this.buttonClipSave.Size = new System.Drawing.Size(75, 23);
			this.buttonClipSave.TabIndex = 3;
			this.buttonClipSave.Text = global::LORBEFEN.Properties.Settings.Default.textSave;
			this.buttonClipSave.UseVisualStyleBackColor = true;
			this.buttonClipSave.Click += new System.EventHandler(this.buttonClipSave_Click);
			this.cbbClipType.CausesValidation = false;
			this.cbbClipType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbbClipType.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbbClipType.FormattingEnabled = true;
			this.cbbClipType.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cbbClipType.Location = new System.Drawing.Point(77, 31);
			this.cbbClipType.Name = "cbbClipType";
			this.cbbClipType.Size = new System.Drawing.Size(186, 20);
			this.cbbClipType.TabIndex = 1;
			this.rtbClipContent.Dock = DockStyle.Fill;
			this.rtbClipContent.Location = new System.Drawing.Point(77, 56);
			this.rtbClipContent.Name = "rtbClipContent";
			this.rtbClipContent.Size = new System.Drawing.Size(286, 130);
			this.rtbClipContent.TabIndex = 0;
			this.rtbClipContent.Text = "";
			this.labelContent.AutoSize = true;
			this.labelContent.Dock = DockStyle.Fill;
			this.labelContent.Location = new System.Drawing.Point(3, 53);
			this.labelContent.Name = "labelContent";
			this.labelContent.Size = new System.Drawing.Size(68, 136);
			this.labelContent.TabIndex = 4;
			this.labelContent.Text = global::LORBEFEN.Properties.Settings.Default.textContent;
			this.labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelSelection.AutoSize = true;
			this.labelSelection.Dock = DockStyle.Fill;
			this.labelSelection.Location = new System.Drawing.Point(3, 0);
			this.labelSelection.Name = "labelSelection";
			this.labelSelection.Size = new System.Drawing.Size(68, 28);
			this.labelSelection.TabIndex = 3;
			this.labelSelection.Text = global::LORBEFEN.Properties.Settings.Default.textClipSelect;
			this.labelSelection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelInsertType.AutoSize = true;
			this.labelInsertType.Dock = DockStyle.Fill;
			this.labelInsertType.Location = new System.Drawing.Point(3, 28);
			this.labelInsertType.Name = "labelInsertType";
			this.labelInsertType.Size = new System.Drawing.Size(68, 25);
			this.labelInsertType.TabIndex = 3;
			this.labelInsertType.Text = global::LORBEFEN.Properties.Settings.Default.textClipInsertType;
			this.labelInsertType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tabCapture.Controls.Add(this.groupBoxCaptureSetting);
			this.tabCapture.Location = new System.Drawing.Point(4, 21);
			this.tabCapture.Name = "tabCapture";
			this.tabCapture.Padding = new System.Windows.Forms.Padding(3);
			this.tabCapture.Size = new System.Drawing.Size(372, 195);
			this.tabCapture.TabIndex = 4;
			this.tabCapture.Text = global::LORBEFEN.Properties.Settings.Default.textCaptureSetting;
			this.tabCapture.UseVisualStyleBackColor = true;
			this.groupBoxCaptureSetting.Controls.Add(this.tableLayoutPanel3);
			this.groupBoxCaptureSetting.Dock = DockStyle.Fill;
			this.groupBoxCaptureSetting.Location = new System.Drawing.Point(3, 3);
			this.groupBoxCaptureSetting.Name = "groupBoxCaptureSetting";
			this.groupBoxCaptureSetting.Size = new System.Drawing.Size(366, 189);
			this.groupBoxCaptureSetting.TabIndex = 1;
			this.groupBoxCaptureSetting.TabStop = false;
			this.groupBoxCaptureSetting.Text = global::LORBEFEN.Properties.Settings.Default.textCaptureSetting;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35.89743f));
			this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel2, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.labelSelectFolder, 0, 0);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 11.83432f));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 88.16568f));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(360, 169);
			this.tableLayoutPanel3.TabIndex = 0;
			this.flowLayoutPanel2.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
			this.flowLayoutPanel2.Controls.Add(this.buttonSelectFolder);
			this.flowLayoutPanel2.Controls.Add(this.textBoxCaptureFolder);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 23);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(354, 32);
			this.flowLayoutPanel2.TabIndex = 2;
			this.buttonSelectFolder.Location = new System.Drawing.Point(3, 3);
			this.buttonSelectFolder.Name = "buttonSelectFolder";
			this.buttonSelectFolder.Size = new System.Drawing.Size(75, 23);
			this.buttonSelectFolder.TabIndex = 1;
			this.buttonSelectFolder.Text = global::LORBEFEN.Properties.Settings.Default.textSelectFolder;
			this.buttonSelectFolder.UseVisualStyleBackColor = true;
			this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
			this.textBoxCaptureFolder.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxCaptureFolder.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::LORBEFEN.Properties.Settings.Default, "settingCaptureFolder", true, DataSourceUpdateMode.OnPropertyChanged));
			this.textBoxCaptureFolder.Location = new System.Drawing.Point(84, 3);
			this.textBoxCaptureFolder.Name = "textBoxCaptureFolder";
			this.textBoxCaptureFolder.ReadOnly = true;
			this.textBoxCaptureFolder.Size = new System.Drawing.Size(257, 21);
			this.textBoxCaptureFolder.TabIndex = 0;
			this.textBoxCaptureFolder.Text = global::LORBEFEN.Properties.Settings.Default.settingCaptureFolder;
			this.labelSelectFolder.AutoSize = true;
			this.labelSelectFolder.Location = new System.Drawing.Point(3, 0);
			this.labelSelectFolder.Name = "labelSelectFolder";
			this.labelSelectFolder.Size = new System.Drawing.Size(229, 12);
			this.labelSelectFolder.TabIndex = 3;
			this.labelSelectFolder.Text = global::LORBEFEN.Properties.Settings.Default.textSelectFolderGuide;
			this.label4.Anchor = AnchorStyles.Left;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 92);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = global::LORBEFEN.Properties.Settings.Default.testPlayerType;
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.rbIMP.AutoSize = true;
			this.rbIMP.Location = new System.Drawing.Point(3, 3);
			this.rbIMP.Name = "rbIMP";
			this.rbIMP.Size = new System.Drawing.Size(45, 16);
			this.rbIMP.TabIndex = 9;
			this.rbIMP.TabStop = true;
			this.rbIMP.Text = "IMP";
			this.rbIMP.UseVisualStyleBackColor = true;
			this.rbIMP.CheckedChanged += new System.EventHandler(this.rbIMP_CheckedChanged);
			this.flowLayoutPanel3.Controls.Add(this.rbIMP);
			this.flowLayoutPanel3.Controls.Add(this.rbWMP);
			this.flowLayoutPanel3.Dock = DockStyle.Fill;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(164, 87);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(141, 23);
			this.flowLayoutPanel3.TabIndex = 3;
			this.rbWMP.AutoSize = true;
			this.rbWMP.Location = new System.Drawing.Point(54, 3);
			this.rbWMP.Name = "rbWMP";
			this.rbWMP.Size = new System.Drawing.Size(52, 16);
			this.rbWMP.TabIndex = 10;
			this.rbWMP.TabStop = true;
			this.rbWMP.Text = "WMP";
			this.rbWMP.UseVisualStyleBackColor = true;
			this.AcceptButton = this.buttonOK;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(392, 273);
			base.Controls.Add(this.splitContainer1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ConfigForm";
			base.ShowInTaskbar = false;
			this.Text = "Option";
			this.tabControlOption.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabBasic.ResumeLayout(false);
			this.tabBasic.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.oSaveInterval.EndInit();
			this.oFRtime.EndInit();
			this.oSincCorrect.EndInit();
			this.tabHotKey.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.odgShortCut)).EndInit();
			this.tabPageCustomClip.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.tabCapture.ResumeLayout(false);
			this.groupBoxCaptureSetting.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			base.ResumeLayout(false);
		}

		private string[] gEditableShortCuts = new string[]
		{
			"keySincTagStart:" + global::LORBEFEN.Properties.Settings.Default.textSincTagStart,
			"keySincTagEnd:" + global::LORBEFEN.Properties.Settings.Default.textSincTagEnd,
			"keyWMPlay:" + global::LORBEFEN.Properties.Settings.Default.textWMPlay,
			"keyWMRewind:" + global::LORBEFEN.Properties.Settings.Default.textWMRewind,
			"keySincMove:" + global::LORBEFEN.Properties.Settings.Default.textSincMove,
			"keyPastSincTag:" + global::LORBEFEN.Properties.Settings.Default.textPastSincTag,
			"keyNextSincTag:" + global::LORBEFEN.Properties.Settings.Default.textNextSincTag,
			"keyMinusSinc:" + global::LORBEFEN.Properties.Settings.Default.textMinusSinc,
			"keyPlusSinc:" + global::LORBEFEN.Properties.Settings.Default.textPlusSinc,
			"keyWMForward:" + global::LORBEFEN.Properties.Settings.Default.textWMForward
		};

		private int gShortCutKeySelectedIndex;

		private System.Windows.Forms.TabControl tabControlOption;

		private System.Windows.Forms.TabPage tabHotKey;

		private System.Windows.Forms.TabPage tabBasic;

		private System.Windows.Forms.Button buttonOK;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		private System.Windows.Forms.NumericUpDown oSaveInterval;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.NumericUpDown oFRtime;

		private System.Windows.Forms.DataGridView odgShortCut;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.NumericUpDown oSincCorrect;

		private System.Windows.Forms.SplitContainer splitContainer1;

		private System.Windows.Forms.TabPage tabPageCustomClip;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		private System.Windows.Forms.ComboBox cbbClipType;

		private System.Windows.Forms.RichTextBox rtbClipContent;

		private System.Windows.Forms.Label labelSelection;

		private System.Windows.Forms.ComboBox cbbClipKeys;

		private System.Windows.Forms.Label labelInsertType;

		private System.Windows.Forms.Label labelContent;

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

		private System.Windows.Forms.Button buttonClipSave;

		private System.Windows.Forms.Label labelOptionTab1;

		private System.Windows.Forms.Label line1;

		private System.Windows.Forms.TabPage tabCapture;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

		private System.Windows.Forms.GroupBox groupBoxCaptureSetting;

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;

		private System.Windows.Forms.Button buttonSelectFolder;

		private System.Windows.Forms.TextBox textBoxCaptureFolder;

		private System.Windows.Forms.Label labelSelectFolder;

		private System.Windows.Forms.FolderBrowserDialog captureFolderBrowserDialog;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;

		private System.Windows.Forms.RadioButton rbIMP;

		private System.Windows.Forms.RadioButton rbWMP;
	}
}

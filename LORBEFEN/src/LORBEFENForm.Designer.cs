namespace LORBEFEN
{
    partial class LORBEFENForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LORBEFENForm));
            this.oMenuStripFile = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCaptionNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMediaFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openCaptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCaptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportSrtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.reopenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent1toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent2toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent3toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent4toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent5toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sincToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sincAdjustToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sincCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpellCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutLORBEFENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMediaFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.oStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMediaState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCaptionState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.openCaptionFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveCaptionFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.colorPickerDialog = new System.Windows.Forms.ColorDialog();
            this.toolStripContainerMain = new System.Windows.Forms.ToolStripContainer();
            this.oSplitContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.oWMPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.oIMPControl = new IMPControl.IMPControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.oebPreview = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxQuickSetting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCaptionLang = new System.Windows.Forms.Label();
            this.otbFRGap = new System.Windows.Forms.TextBox();
            this.labelFRGap = new System.Windows.Forms.Label();
            this.labelSincCorrection = new System.Windows.Forms.Label();
            this.otbSincCorrect = new System.Windows.Forms.TextBox();
            this.otbLang = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.otbSincMeter = new System.Windows.Forms.TextBox();
            this.otbMoveTo = new System.Windows.Forms.TextBox();
            this.buttonSincMove = new System.Windows.Forms.Button();
            this.panelCaption = new System.Windows.Forms.Panel();
            this.oLinedEditor = new FenreVo.CRichTextBox();
            this.toolStripBasic = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPlayStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddSincTag = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddCloseTag = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonColorPicker = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPlusSinc = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMinusSinc = new System.Windows.Forms.ToolStripButton();
            this.toolStripFile = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNewCaption = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpenMedia = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpenCaption = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClearMedia = new System.Windows.Forms.ToolStripButton();
            this.toolStripFind = new System.Windows.Forms.ToolStrip();
            this.toolStripTextBoxFind = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxReplace = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonReplace = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReplaceAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripAdjust = new System.Windows.Forms.ToolStrip();
            this.toolStripTextBoxSincAdjust = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonSincAdjust = new System.Windows.Forms.ToolStripButton();
            this.otbSincMode = new System.Windows.Forms.TextBox();
            this.otbTest = new System.Windows.Forms.TextBox();
            this.oTimerMin = new System.Windows.Forms.Timer(this.components);
            this.oTimer = new System.Windows.Forms.Timer(this.components);
            this.saveExportSrtFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.oMenuStripFile.SuspendLayout();
            this.oStatusStrip.SuspendLayout();
            this.toolStripContainerMain.ContentPanel.SuspendLayout();
            this.toolStripContainerMain.TopToolStripPanel.SuspendLayout();
            this.toolStripContainerMain.SuspendLayout();
            this.oSplitContainer.Panel1.SuspendLayout();
            this.oSplitContainer.Panel2.SuspendLayout();
            this.oSplitContainer.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oWMPlayer)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxQuickSetting.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelCaption.SuspendLayout();
            this.toolStripBasic.SuspendLayout();
            this.toolStripFile.SuspendLayout();
            this.toolStripFind.SuspendLayout();
            this.toolStripAdjust.SuspendLayout();
            this.SuspendLayout();
            // 
            // oMenuStripFile
            // 
            this.oMenuStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.sincToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.oMenuStripFile.Location = new System.Drawing.Point(0, 0);
            this.oMenuStripFile.Name = "oMenuStripFile";
            this.oMenuStripFile.Padding = new System.Windows.Forms.Padding(6, 1, 0, 1);
            this.oMenuStripFile.Size = new System.Drawing.Size(692, 24);
            this.oMenuStripFile.TabIndex = 3;
            this.oMenuStripFile.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCaptionNToolStripMenuItem,
            this.openMediaFileToolStripMenuItem,
            this.openCaptionToolStripMenuItem,
            this.saveCaptionToolStripMenuItem,
            this.saToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.separator1ToolStripMenuItem,
            this.reopenToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(58, 22);
            this.fileToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textMenuFile;
            // 
            // newCaptionNToolStripMenuItem
            // 
            this.newCaptionNToolStripMenuItem.Image = global::LORBEFEN.Properties.Resources.page_white;
            this.newCaptionNToolStripMenuItem.Name = "newCaptionNToolStripMenuItem";
            this.newCaptionNToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.newCaptionNToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubNewCaption;
            this.newCaptionNToolStripMenuItem.Click += new System.EventHandler(this.newCaptionNToolStripMenuItem_Click);
            // 
            // openMediaFileToolStripMenuItem
            // 
            this.openMediaFileToolStripMenuItem.Image = global::LORBEFEN.Properties.Resources.folder_image;
            this.openMediaFileToolStripMenuItem.Name = "openMediaFileToolStripMenuItem";
            this.openMediaFileToolStripMenuItem.ShortcutKeys = global::LORBEFEN.Properties.Settings.Default.keyOpenMedia;
            this.openMediaFileToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.openMediaFileToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubOpenMedia;
            this.openMediaFileToolStripMenuItem.Click += new System.EventHandler(this.openMediaFile);
            // 
            // openCaptionToolStripMenuItem
            // 
            this.openCaptionToolStripMenuItem.Image = global::LORBEFEN.Properties.Resources.folder_page;
            this.openCaptionToolStripMenuItem.Name = "openCaptionToolStripMenuItem";
            this.openCaptionToolStripMenuItem.ShortcutKeys = global::LORBEFEN.Properties.Settings.Default.keyOpenCaption;
            this.openCaptionToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.openCaptionToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubOpenCaption;
            this.openCaptionToolStripMenuItem.Click += new System.EventHandler(this.openCaptionToolStripMenuItem_Click);
            // 
            // saveCaptionToolStripMenuItem
            // 
            this.saveCaptionToolStripMenuItem.Image = global::LORBEFEN.Properties.Resources.disk;
            this.saveCaptionToolStripMenuItem.Name = "saveCaptionToolStripMenuItem";
            this.saveCaptionToolStripMenuItem.ShortcutKeys = global::LORBEFEN.Properties.Settings.Default.keySaveCaption;
            this.saveCaptionToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.saveCaptionToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubSaveCaption;
            this.saveCaptionToolStripMenuItem.Click += new System.EventHandler(this.saveCaptionToolStripMenuItem_Click);
            // 
            // saToolStripMenuItem
            // 
            this.saToolStripMenuItem.Name = "saToolStripMenuItem";
            this.saToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.saToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubSaveAs;
            this.saToolStripMenuItem.Click += new System.EventHandler(this.saToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportSrtToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exportToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubExport;
            // 
            // exportSrtToolStripMenuItem
            // 
            this.exportSrtToolStripMenuItem.Name = "exportSrtToolStripMenuItem";
            this.exportSrtToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.exportSrtToolStripMenuItem.Text = "SubRip(*.srt)";
            this.exportSrtToolStripMenuItem.Click += new System.EventHandler(this.exportSrtToolStripMenuItem_Click);
            // 
            // separator1ToolStripMenuItem
            // 
            this.separator1ToolStripMenuItem.Name = "separator1ToolStripMenuItem";
            this.separator1ToolStripMenuItem.Size = new System.Drawing.Size(211, 6);
            // 
            // reopenToolStripMenuItem
            // 
            this.reopenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recent1toolStripMenuItem,
            this.recent2toolStripMenuItem,
            this.recent3toolStripMenuItem,
            this.recent4toolStripMenuItem,
            this.recent5toolStripMenuItem});
            this.reopenToolStripMenuItem.Name = "reopenToolStripMenuItem";
            this.reopenToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.reopenToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubReOpen;
            // 
            // recent1toolStripMenuItem
            // 
            this.recent1toolStripMenuItem.Name = "recent1toolStripMenuItem";
            this.recent1toolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.recent1toolStripMenuItem.Text = "1";
            this.recent1toolStripMenuItem.Click += new System.EventHandler(this.recent1toolStripMenuItem_Click);
            // 
            // recent2toolStripMenuItem
            // 
            this.recent2toolStripMenuItem.Name = "recent2toolStripMenuItem";
            this.recent2toolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.recent2toolStripMenuItem.Text = "2";
            this.recent2toolStripMenuItem.Click += new System.EventHandler(this.recent2toolStripMenuItem_Click);
            // 
            // recent3toolStripMenuItem
            // 
            this.recent3toolStripMenuItem.Name = "recent3toolStripMenuItem";
            this.recent3toolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.recent3toolStripMenuItem.Text = "3";
            this.recent3toolStripMenuItem.Click += new System.EventHandler(this.recent3toolStripMenuItem_Click);
            // 
            // recent4toolStripMenuItem
            // 
            this.recent4toolStripMenuItem.Name = "recent4toolStripMenuItem";
            this.recent4toolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.recent4toolStripMenuItem.Text = "4";
            this.recent4toolStripMenuItem.Click += new System.EventHandler(this.recent4toolStripMenuItem_Click);
            // 
            // recent5toolStripMenuItem
            // 
            this.recent5toolStripMenuItem.Name = "recent5toolStripMenuItem";
            this.recent5toolStripMenuItem.Size = new System.Drawing.Size(82, 22);
            this.recent5toolStripMenuItem.Text = "5";
            this.recent5toolStripMenuItem.Click += new System.EventHandler(this.recent5toolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.closeToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubClose;
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem1,
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripMenuItem2,
            this.optionToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(59, 22);
            this.editToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textMenuEdit;
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.undoToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubUndo;
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.redoToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubRedo;
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(143, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.copyToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubCopy;
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.cutToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubCut;
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.pasteToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubPaste;
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(143, 6);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.optionToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubOption;
            this.optionToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // sincToolStripMenuItem
            // 
            this.sincToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sincAdjustToolStripMenuItem,
            this.sincCheckToolStripMenuItem,
            this.colorPickerToolStripMenuItem,
            this.SpellCheckToolStripMenuItem});
            this.sincToolStripMenuItem.Name = "sincToolStripMenuItem";
            this.sincToolStripMenuItem.Size = new System.Drawing.Size(59, 22);
            this.sincToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textMenuSinc;
            // 
            // sincAdjustToolStripMenuItem
            // 
            this.sincAdjustToolStripMenuItem.Name = "sincAdjustToolStripMenuItem";
            this.sincAdjustToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.sincAdjustToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubSincAdjust;
            this.sincAdjustToolStripMenuItem.Click += new System.EventHandler(this.sincAdjustToolStripMenuItem_Click);
            // 
            // sincCheckToolStripMenuItem
            // 
            this.sincCheckToolStripMenuItem.Name = "sincCheckToolStripMenuItem";
            this.sincCheckToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.sincCheckToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubSincCheck;
            this.sincCheckToolStripMenuItem.Click += new System.EventHandler(this.sincCheckToolStripMenuItem_Click);
            // 
            // colorPickerToolStripMenuItem
            // 
            this.colorPickerToolStripMenuItem.Name = "colorPickerToolStripMenuItem";
            this.colorPickerToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.colorPickerToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textMenuColorPicker;
            this.colorPickerToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonColorPicker_Click);
            // 
            // SpellCheckToolStripMenuItem
            // 
            this.SpellCheckToolStripMenuItem.Name = "SpellCheckToolStripMenuItem";
            this.SpellCheckToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.SpellCheckToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textSubSpellCheck;
            this.SpellCheckToolStripMenuItem.Click += new System.EventHandler(this.SpellCheckToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutLORBEFENToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(71, 22);
            this.aboutToolStripMenuItem.Text = global::LORBEFEN.Properties.Settings.Default.textMenuHelp;
            // 
            // aboutLORBEFENToolStripMenuItem
            // 
            this.aboutLORBEFENToolStripMenuItem.Name = "aboutLORBEFENToolStripMenuItem";
            this.aboutLORBEFENToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.aboutLORBEFENToolStripMenuItem.Text = "About LORBEFEN";
            this.aboutLORBEFENToolStripMenuItem.Click += new System.EventHandler(this.aboutLORBEFENToolStripMenuItem_Click);
            // 
            // openMediaFileDialog
            // 
            this.openMediaFileDialog.Filter = "Media Files(avi, mkv, wmv, mp4)|*.avi;*.mkv;*.wmv;*.mp4|All|*.*";
            this.openMediaFileDialog.Title = "Open Media File";
            // 
            // oStatusStrip
            // 
            this.oStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMediaState,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelCaptionState,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabelMessage,
            this.toolStripProgressBar1});
            this.oStatusStrip.Location = new System.Drawing.Point(0, 449);
            this.oStatusStrip.Name = "oStatusStrip";
            this.oStatusStrip.Size = new System.Drawing.Size(692, 22);
            this.oStatusStrip.TabIndex = 6;
            this.oStatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelMediaState
            // 
            this.toolStripStatusLabelMediaState.Name = "toolStripStatusLabelMediaState";
            this.toolStripStatusLabelMediaState.Size = new System.Drawing.Size(33, 17);
            this.toolStripStatusLabelMediaState.Text = "none";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // toolStripStatusLabelCaptionState
            // 
            this.toolStripStatusLabelCaptionState.Name = "toolStripStatusLabelCaptionState";
            this.toolStripStatusLabelCaptionState.Size = new System.Drawing.Size(33, 17);
            this.toolStripStatusLabelCaptionState.Text = "none";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // toolStripStatusLabelMessage
            // 
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            this.toolStripStatusLabelMessage.Size = new System.Drawing.Size(33, 17);
            this.toolStripStatusLabelMessage.Text = "none";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // openCaptionFileDialog
            // 
            this.openCaptionFileDialog.Filter = "Caption Files(smi,smil)|*.smi;*.smil|All|*.*";
            this.openCaptionFileDialog.Title = "Open Caption File";
            // 
            // saveCaptionFileDialog
            // 
            this.saveCaptionFileDialog.Filter = "Caption File(smi)|*.smi";
            this.saveCaptionFileDialog.Title = "Save As";
            // 
            // toolStripContainerMain
            // 
            // 
            // toolStripContainerMain.ContentPanel
            // 
            this.toolStripContainerMain.ContentPanel.Controls.Add(this.oSplitContainer);
            this.toolStripContainerMain.ContentPanel.Size = new System.Drawing.Size(692, 350);
            this.toolStripContainerMain.DataBindings.Add(new System.Windows.Forms.Binding("Size", global::LORBEFEN.Properties.Settings.Default, "settingClientSizeMain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.toolStripContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainerMain.LeftToolStripPanelVisible = false;
            this.toolStripContainerMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainerMain.Name = "toolStripContainerMain";
            this.toolStripContainerMain.Size = global::LORBEFEN.Properties.Settings.Default.settingClientSizeMain;
            this.toolStripContainerMain.TabIndex = 12;
            this.toolStripContainerMain.Text = "toolStripContainer2";
            // 
            // toolStripContainerMain.TopToolStripPanel
            // 
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.toolStripBasic);
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.toolStripFile);
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.toolStripFind);
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.toolStripAdjust);
            // 
            // oSplitContainer
            // 
            this.oSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.oSplitContainer.Name = "oSplitContainer";
            // 
            // oSplitContainer.Panel1
            // 
            this.oSplitContainer.Panel1.Controls.Add(this.splitContainer1);
            // 
            // oSplitContainer.Panel2
            // 
            this.oSplitContainer.Panel2.Controls.Add(this.panelCaption);
            this.oSplitContainer.Size = new System.Drawing.Size(692, 350);
            this.oSplitContainer.SplitterDistance = 294;
            this.oSplitContainer.TabIndex = 7;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.oWMPlayer);
            this.splitContainer1.Panel1.Controls.Add(this.oIMPControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2MinSize = 50;
            this.splitContainer1.Size = new System.Drawing.Size(294, 350);
            this.splitContainer1.SplitterDistance = 164;
            this.splitContainer1.TabIndex = 0;
            // 
            // oWMPlayer
            // 
            this.oWMPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oWMPlayer.Enabled = true;
            this.oWMPlayer.Location = new System.Drawing.Point(0, 0);
            this.oWMPlayer.Name = "oWMPlayer";
            this.oWMPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("oWMPlayer.OcxState")));
            this.oWMPlayer.Size = new System.Drawing.Size(294, 164);
            this.oWMPlayer.TabIndex = 8;
            // 
            // oIMPControl
            // 
            this.oIMPControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oIMPControl.BackColor = System.Drawing.SystemColors.Control;
            this.oIMPControl.CaptureFileName = "";
            this.oIMPControl.CaptureFolderPath = "";
            this.oIMPControl.FileName = "";
            this.oIMPControl.Location = new System.Drawing.Point(0, 2);
            this.oIMPControl.Name = "oIMPControl";
            this.oIMPControl.Size = new System.Drawing.Size(294, 162);
            this.oIMPControl.TabIndex = 7;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.oebPreview);
            this.splitContainer2.Panel1MinSize = 70;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer2.Size = new System.Drawing.Size(294, 182);
            this.splitContainer2.SplitterDistance = 70;
            this.splitContainer2.TabIndex = 1;
            // 
            // oebPreview
            // 
            this.oebPreview.BackColor = System.Drawing.Color.Black;
            this.oebPreview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.oebPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oebPreview.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.oebPreview.ForeColor = System.Drawing.SystemColors.Window;
            this.oebPreview.Location = new System.Drawing.Point(0, 0);
            this.oebPreview.Margin = new System.Windows.Forms.Padding(0);
            this.oebPreview.Name = "oebPreview";
            this.oebPreview.ReadOnly = true;
            this.oebPreview.Size = new System.Drawing.Size(294, 70);
            this.oebPreview.TabIndex = 0;
            this.oebPreview.Text = "";
            this.oebPreview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oebPreview_KeyDown);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBoxQuickSetting, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(294, 108);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBoxQuickSetting
            // 
            this.groupBoxQuickSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxQuickSetting.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxQuickSetting.Location = new System.Drawing.Point(3, 36);
            this.groupBoxQuickSetting.Name = "groupBoxQuickSetting";
            this.groupBoxQuickSetting.Padding = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.groupBoxQuickSetting.Size = new System.Drawing.Size(288, 95);
            this.groupBoxQuickSetting.TabIndex = 1;
            this.groupBoxQuickSetting.TabStop = false;
            this.groupBoxQuickSetting.Text = "Quick Setting";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.labelCaptionLang, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.otbFRGap, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelFRGap, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelSincCorrection, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.otbSincCorrect, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.otbLang, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(282, 72);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // labelCaptionLang
            // 
            this.labelCaptionLang.AutoSize = true;
            this.labelCaptionLang.Location = new System.Drawing.Point(3, 52);
            this.labelCaptionLang.Name = "labelCaptionLang";
            this.labelCaptionLang.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.labelCaptionLang.Size = new System.Drawing.Size(61, 18);
            this.labelCaptionLang.TabIndex = 9;
            this.labelCaptionLang.Text = "Language";
            // 
            // otbFRGap
            // 
            this.otbFRGap.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::LORBEFEN.Properties.Settings.Default, "nFRTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.otbFRGap.Location = new System.Drawing.Point(144, 29);
            this.otbFRGap.Name = "otbFRGap";
            this.otbFRGap.Size = new System.Drawing.Size(104, 21);
            this.otbFRGap.TabIndex = 8;
            this.otbFRGap.Text = global::LORBEFEN.Properties.Settings.Default.nFRTime;
            this.otbFRGap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.otbFRGap.Validating += new System.ComponentModel.CancelEventHandler(this.otbFRGap_Validating);
            // 
            // labelFRGap
            // 
            this.labelFRGap.AutoSize = true;
            this.labelFRGap.Location = new System.Drawing.Point(3, 26);
            this.labelFRGap.Name = "labelFRGap";
            this.labelFRGap.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.labelFRGap.Size = new System.Drawing.Size(53, 18);
            this.labelFRGap.TabIndex = 0;
            this.labelFRGap.Text = "F/R Gap";
            // 
            // labelSincCorrection
            // 
            this.labelSincCorrection.AutoSize = true;
            this.labelSincCorrection.Location = new System.Drawing.Point(3, 0);
            this.labelSincCorrection.Name = "labelSincCorrection";
            this.labelSincCorrection.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.labelSincCorrection.Size = new System.Drawing.Size(92, 18);
            this.labelSincCorrection.TabIndex = 8;
            this.labelSincCorrection.Text = "Sinc Correction";
            // 
            // otbSincCorrect
            // 
            this.otbSincCorrect.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::LORBEFEN.Properties.Settings.Default, "nSincCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.otbSincCorrect.Location = new System.Drawing.Point(144, 3);
            this.otbSincCorrect.Name = "otbSincCorrect";
            this.otbSincCorrect.Size = new System.Drawing.Size(104, 21);
            this.otbSincCorrect.TabIndex = 7;
            this.otbSincCorrect.Text = global::LORBEFEN.Properties.Settings.Default.nSincCorrect;
            this.otbSincCorrect.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.otbSincCorrect.Validating += new System.ComponentModel.CancelEventHandler(this.otbSincCorrect_Validating);
            // 
            // otbLang
            // 
            this.otbLang.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::LORBEFEN.Properties.Settings.Default, "captionLanguage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.otbLang.Location = new System.Drawing.Point(144, 55);
            this.otbLang.Name = "otbLang";
            this.otbLang.Size = new System.Drawing.Size(104, 21);
            this.otbLang.TabIndex = 10;
            this.otbLang.Text = global::LORBEFEN.Properties.Settings.Default.captionLanguage;
            this.otbLang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.otbLang.Validating += new System.ComponentModel.CancelEventHandler(this.otbLang_Validating);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.otbSincMeter);
            this.flowLayoutPanel1.Controls.Add(this.otbMoveTo);
            this.flowLayoutPanel1.Controls.Add(this.buttonSincMove);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(288, 27);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label1.Size = new System.Drawing.Size(30, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sinc";
            // 
            // otbSincMeter
            // 
            this.otbSincMeter.Location = new System.Drawing.Point(39, 3);
            this.otbSincMeter.Name = "otbSincMeter";
            this.otbSincMeter.Size = new System.Drawing.Size(74, 21);
            this.otbSincMeter.TabIndex = 0;
            this.otbSincMeter.Text = "0";
            // 
            // otbMoveTo
            // 
            this.otbMoveTo.Location = new System.Drawing.Point(119, 3);
            this.otbMoveTo.Name = "otbMoveTo";
            this.otbMoveTo.Size = new System.Drawing.Size(76, 21);
            this.otbMoveTo.TabIndex = 6;
            this.otbMoveTo.Text = "0";
            // 
            // buttonSincMove
            // 
            this.buttonSincMove.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonSincMove.FlatAppearance.BorderSize = 0;
            this.buttonSincMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSincMove.Image = global::LORBEFEN.Properties.Resources.film_go;
            this.buttonSincMove.Location = new System.Drawing.Point(201, 3);
            this.buttonSincMove.Name = "buttonSincMove";
            this.buttonSincMove.Size = new System.Drawing.Size(27, 21);
            this.buttonSincMove.TabIndex = 5;
            this.buttonSincMove.UseVisualStyleBackColor = true;
            this.buttonSincMove.Click += new System.EventHandler(this.buttonSincMove_Click);
            // 
            // panelCaption
            // 
            this.panelCaption.BackColor = System.Drawing.Color.SlateGray;
            this.panelCaption.Controls.Add(this.oLinedEditor);
            this.panelCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCaption.Location = new System.Drawing.Point(0, 0);
            this.panelCaption.Name = "panelCaption";
            this.panelCaption.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.panelCaption.Size = new System.Drawing.Size(394, 350);
            this.panelCaption.TabIndex = 7;
            // 
            // oLinedEditor
            // 
            this.oLinedEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oLinedEditor.BackColor = System.Drawing.SystemColors.Control;
            this.oLinedEditor.ClickedLineList = ((System.Collections.Generic.List<string>)(resources.GetObject("oLinedEditor.ClickedLineList")));
            this.oLinedEditor.ClickedLineNoList = ((System.Collections.Generic.List<int>)(resources.GetObject("oLinedEditor.ClickedLineNoList")));
            this.oLinedEditor.FontSizeOffSet = 16F;
            this.oLinedEditor.LineNoFlag = true;
            this.oLinedEditor.lineNoOffSet = 2F;
            this.oLinedEditor.Location = new System.Drawing.Point(1, -1);
            this.oLinedEditor.Margin = new System.Windows.Forms.Padding(1);
            this.oLinedEditor.Name = "oLinedEditor";
            this.oLinedEditor.Size = new System.Drawing.Size(389, 349);
            this.oLinedEditor.TabIndex = 0;
            this.oLinedEditor.Load += new System.EventHandler(this.oLinedEditor_Load);
            // 
            // toolStripBasic
            // 
            this.toolStripBasic.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::LORBEFEN.Properties.Settings.Default, "settingToolStripBasicLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.toolStripBasic.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripBasic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPlayStop,
            this.toolStripSeparator1,
            this.toolStripButtonAddSincTag,
            this.toolStripButtonAddCloseTag,
            this.toolStripSeparator2,
            this.toolStripButtonColorPicker,
            this.toolStripSeparator4,
            this.toolStripButtonPlusSinc,
            this.toolStripButtonMinusSinc});
            this.toolStripBasic.Location = global::LORBEFEN.Properties.Settings.Default.settingToolStripBasicLocation;
            this.toolStripBasic.Name = "toolStripBasic";
            this.toolStripBasic.Size = new System.Drawing.Size(168, 25);
            this.toolStripBasic.TabIndex = 8;
            this.toolStripBasic.Text = "...";
            // 
            // toolStripButtonPlayStop
            // 
            this.toolStripButtonPlayStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPlayStop.Image = global::LORBEFEN.Properties.Resources.control_play_blue;
            this.toolStripButtonPlayStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPlayStop.Name = "toolStripButtonPlayStop";
            this.toolStripButtonPlayStop.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPlayStop.Text = "Play / Stop";
            this.toolStripButtonPlayStop.Click += new System.EventHandler(this.toolStripButtonPlayStop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddSincTag
            // 
            this.toolStripButtonAddSincTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddSincTag.Image = global::LORBEFEN.Properties.Resources.comment_add;
            this.toolStripButtonAddSincTag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddSincTag.Name = "toolStripButtonAddSincTag";
            this.toolStripButtonAddSincTag.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddSincTag.Tag = "";
            this.toolStripButtonAddSincTag.Text = "Open Tag";
            this.toolStripButtonAddSincTag.Click += new System.EventHandler(this.toolStripButtonSincAdd_Click);
            // 
            // toolStripButtonAddCloseTag
            // 
            this.toolStripButtonAddCloseTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddCloseTag.Image = global::LORBEFEN.Properties.Resources.comment_delete;
            this.toolStripButtonAddCloseTag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddCloseTag.Name = "toolStripButtonAddCloseTag";
            this.toolStripButtonAddCloseTag.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddCloseTag.Text = "Close Tag";
            this.toolStripButtonAddCloseTag.Click += new System.EventHandler(this.toolStripButtonAddCloseTag_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonColorPicker
            // 
            this.toolStripButtonColorPicker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonColorPicker.Image = global::LORBEFEN.Properties.Resources.color_wheel;
            this.toolStripButtonColorPicker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonColorPicker.Name = "toolStripButtonColorPicker";
            this.toolStripButtonColorPicker.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonColorPicker.Text = "Color Picker";
            this.toolStripButtonColorPicker.Click += new System.EventHandler(this.toolStripButtonColorPicker_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonPlusSinc
            // 
            this.toolStripButtonPlusSinc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPlusSinc.Image = global::LORBEFEN.Properties.Resources.clock_add;
            this.toolStripButtonPlusSinc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPlusSinc.Name = "toolStripButtonPlusSinc";
            this.toolStripButtonPlusSinc.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPlusSinc.Text = "+100 sinc";
            this.toolStripButtonPlusSinc.Click += new System.EventHandler(this.toolStripButtonPlusSinc_Click);
            // 
            // toolStripButtonMinusSinc
            // 
            this.toolStripButtonMinusSinc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMinusSinc.Image = global::LORBEFEN.Properties.Resources.clock_delete;
            this.toolStripButtonMinusSinc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMinusSinc.Name = "toolStripButtonMinusSinc";
            this.toolStripButtonMinusSinc.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMinusSinc.Text = "-100 sinc";
            this.toolStripButtonMinusSinc.Click += new System.EventHandler(this.toolStripButtonMinusSinc_Click);
            // 
            // toolStripFile
            // 
            this.toolStripFile.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::LORBEFEN.Properties.Settings.Default, "settingToolStripFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.toolStripFile.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewCaption,
            this.toolStripButtonOpenMedia,
            this.toolStripButtonOpenCaption,
            this.toolStripButtonSave,
            this.toolStripButtonSaveAs,
            this.toolStripSeparator3,
            this.toolStripButtonClearMedia});
            this.toolStripFile.Location = global::LORBEFEN.Properties.Settings.Default.settingToolStripFile;
            this.toolStripFile.Name = "toolStripFile";
            this.toolStripFile.Size = new System.Drawing.Size(156, 25);
            this.toolStripFile.TabIndex = 11;
            // 
            // toolStripButtonNewCaption
            // 
            this.toolStripButtonNewCaption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewCaption.Image = global::LORBEFEN.Properties.Resources.page_white;
            this.toolStripButtonNewCaption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewCaption.Name = "toolStripButtonNewCaption";
            this.toolStripButtonNewCaption.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNewCaption.Text = global::LORBEFEN.Properties.Settings.Default.textSubNewCaption;
            this.toolStripButtonNewCaption.Click += new System.EventHandler(this.newCaptionNToolStripMenuItem_Click);
            // 
            // toolStripButtonOpenMedia
            // 
            this.toolStripButtonOpenMedia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpenMedia.Image = global::LORBEFEN.Properties.Resources.folder_image;
            this.toolStripButtonOpenMedia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpenMedia.Name = "toolStripButtonOpenMedia";
            this.toolStripButtonOpenMedia.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOpenMedia.Text = global::LORBEFEN.Properties.Settings.Default.textSubOpenMedia;
            this.toolStripButtonOpenMedia.Click += new System.EventHandler(this.openMediaFile);
            // 
            // toolStripButtonOpenCaption
            // 
            this.toolStripButtonOpenCaption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpenCaption.Image = global::LORBEFEN.Properties.Resources.folder_page;
            this.toolStripButtonOpenCaption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpenCaption.Name = "toolStripButtonOpenCaption";
            this.toolStripButtonOpenCaption.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOpenCaption.Text = global::LORBEFEN.Properties.Settings.Default.textSubOpenCaption;
            this.toolStripButtonOpenCaption.Click += new System.EventHandler(this.openCaptionToolStripMenuItem_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Image = global::LORBEFEN.Properties.Resources.disk;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSave.Text = global::LORBEFEN.Properties.Settings.Default.textSubSaveCaption;
            this.toolStripButtonSave.Click += new System.EventHandler(this.saveCaptionToolStripMenuItem_Click);
            // 
            // toolStripButtonSaveAs
            // 
            this.toolStripButtonSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveAs.Image = global::LORBEFEN.Properties.Resources.page_save;
            this.toolStripButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAs.Name = "toolStripButtonSaveAs";
            this.toolStripButtonSaveAs.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveAs.Text = global::LORBEFEN.Properties.Settings.Default.textSubSaveAs;
            this.toolStripButtonSaveAs.Click += new System.EventHandler(this.saToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonClearMedia
            // 
            this.toolStripButtonClearMedia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClearMedia.Image = global::LORBEFEN.Properties.Resources.image_delete;
            this.toolStripButtonClearMedia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearMedia.Name = "toolStripButtonClearMedia";
            this.toolStripButtonClearMedia.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClearMedia.Text = "Clear Media";
            this.toolStripButtonClearMedia.Click += new System.EventHandler(this.toolStripButtonClearMedia_Click);
            // 
            // toolStripFind
            // 
            this.toolStripFind.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::LORBEFEN.Properties.Settings.Default, "settingToolStripFindLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.toolStripFind.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxFind,
            this.toolStripButtonFind,
            this.toolStripTextBoxReplace,
            this.toolStripButtonReplace,
            this.toolStripButtonReplaceAll});
            this.toolStripFind.Location = global::LORBEFEN.Properties.Settings.Default.settingToolStripFindLocation;
            this.toolStripFind.Name = "toolStripFind";
            this.toolStripFind.Size = new System.Drawing.Size(285, 25);
            this.toolStripFind.TabIndex = 10;
            // 
            // toolStripTextBoxFind
            // 
            this.toolStripTextBoxFind.Name = "toolStripTextBoxFind";
            this.toolStripTextBoxFind.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBoxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxFind_KeyDown);
            // 
            // toolStripButtonFind
            // 
            this.toolStripButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFind.Image = global::LORBEFEN.Properties.Resources.find;
            this.toolStripButtonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFind.Text = "Find";
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // toolStripTextBoxReplace
            // 
            this.toolStripTextBoxReplace.Name = "toolStripTextBoxReplace";
            this.toolStripTextBoxReplace.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBoxReplace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxReplace_KeyDown);
            // 
            // toolStripButtonReplace
            // 
            this.toolStripButtonReplace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReplace.Image = global::LORBEFEN.Properties.Resources.arrow_refresh;
            this.toolStripButtonReplace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReplace.Name = "toolStripButtonReplace";
            this.toolStripButtonReplace.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReplace.Text = "Replace";
            this.toolStripButtonReplace.Click += new System.EventHandler(this.toolStripButtonReplace_Click);
            // 
            // toolStripButtonReplaceAll
            // 
            this.toolStripButtonReplaceAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReplaceAll.Image = global::LORBEFEN.Properties.Resources.database_refresh;
            this.toolStripButtonReplaceAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReplaceAll.Name = "toolStripButtonReplaceAll";
            this.toolStripButtonReplaceAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReplaceAll.Text = "ReplaceAll";
            this.toolStripButtonReplaceAll.Click += new System.EventHandler(this.toolStripButtonReplaceAll_Click);
            // 
            // toolStripAdjust
            // 
            this.toolStripAdjust.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::LORBEFEN.Properties.Settings.Default, "settingToolStripAdjustLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.toolStripAdjust.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripAdjust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxSincAdjust,
            this.toolStripButtonSincAdjust});
            this.toolStripAdjust.Location = global::LORBEFEN.Properties.Settings.Default.settingToolStripAdjustLocation;
            this.toolStripAdjust.Name = "toolStripAdjust";
            this.toolStripAdjust.Size = new System.Drawing.Size(137, 25);
            this.toolStripAdjust.TabIndex = 9;
            // 
            // toolStripTextBoxSincAdjust
            // 
            this.toolStripTextBoxSincAdjust.MaxLength = 12;
            this.toolStripTextBoxSincAdjust.Name = "toolStripTextBoxSincAdjust";
            this.toolStripTextBoxSincAdjust.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBoxSincAdjust.Text = "0";
            // 
            // toolStripButtonSincAdjust
            // 
            this.toolStripButtonSincAdjust.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSincAdjust.Image = global::LORBEFEN.Properties.Resources.clock_go;
            this.toolStripButtonSincAdjust.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSincAdjust.Name = "toolStripButtonSincAdjust";
            this.toolStripButtonSincAdjust.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSincAdjust.Text = "Adjust";
            this.toolStripButtonSincAdjust.Click += new System.EventHandler(this.toolStripButtonSincAdjust_Click);
            // 
            // otbSincMode
            // 
            this.otbSincMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.otbSincMode.BackColor = System.Drawing.SystemColors.Control;
            this.otbSincMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.otbSincMode.Location = new System.Drawing.Point(635, 605);
            this.otbSincMode.Name = "otbSincMode";
            this.otbSincMode.ReadOnly = true;
            this.otbSincMode.Size = new System.Drawing.Size(68, 14);
            this.otbSincMode.TabIndex = 9;
            this.otbSincMode.Visible = false;
            // 
            // otbTest
            // 
            this.otbTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.otbTest.BackColor = System.Drawing.SystemColors.Control;
            this.otbTest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.otbTest.Location = new System.Drawing.Point(709, 605);
            this.otbTest.Name = "otbTest";
            this.otbTest.ReadOnly = true;
            this.otbTest.Size = new System.Drawing.Size(100, 14);
            this.otbTest.TabIndex = 10;
            this.otbTest.Visible = false;
            // 
            // oTimerMin
            // 
            this.oTimerMin.Enabled = true;
            this.oTimerMin.Interval = global::LORBEFEN.Properties.Settings.Default.SaveInterval;
            this.oTimerMin.Tick += new System.EventHandler(this.oTimerMin_Tick);
            // 
            // oTimer
            // 
            this.oTimer.Enabled = global::LORBEFEN.Properties.Settings.Default.TickFlag;
            this.oTimer.Interval = global::LORBEFEN.Properties.Settings.Default.TickTime;
            this.oTimer.Tick += new System.EventHandler(this.oTimer_Tick);
            // 
            // saveExportSrtFileDialog
            // 
            this.saveExportSrtFileDialog.Filter = "SubRip File(srt)|*.srt";
            // 
            // LORBEFENForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = global::LORBEFEN.Properties.Settings.Default.settingClientSizeLORBEFEN;
            this.Controls.Add(this.toolStripContainerMain);
            this.Controls.Add(this.otbTest);
            this.Controls.Add(this.otbSincMode);
            this.Controls.Add(this.oStatusStrip);
            this.Controls.Add(this.oMenuStripFile);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::LORBEFEN.Properties.Settings.Default, "settingClientSizeLORBEFEN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.oMenuStripFile;
            this.Name = "LORBEFENForm";
            this.Text = "LORBEFEN";
            this.Load += new System.EventHandler(this.onLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClose);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oLinedEditor_KeyDown);
            this.oMenuStripFile.ResumeLayout(false);
            this.oMenuStripFile.PerformLayout();
            this.oStatusStrip.ResumeLayout(false);
            this.oStatusStrip.PerformLayout();
            this.toolStripContainerMain.ContentPanel.ResumeLayout(false);
            this.toolStripContainerMain.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainerMain.TopToolStripPanel.PerformLayout();
            this.toolStripContainerMain.ResumeLayout(false);
            this.toolStripContainerMain.PerformLayout();
            this.oSplitContainer.Panel1.ResumeLayout(false);
            this.oSplitContainer.Panel2.ResumeLayout(false);
            this.oSplitContainer.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oWMPlayer)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxQuickSetting.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelCaption.ResumeLayout(false);
            this.toolStripBasic.ResumeLayout(false);
            this.toolStripBasic.PerformLayout();
            this.toolStripFile.ResumeLayout(false);
            this.toolStripFile.PerformLayout();
            this.toolStripFind.ResumeLayout(false);
            this.toolStripFind.PerformLayout();
            this.toolStripAdjust.ResumeLayout(false);
            this.toolStripAdjust.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip oMenuStripFile;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMediaFileToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openMediaFileDialog;
        private System.Windows.Forms.StatusStrip oStatusStrip;
        private System.Windows.Forms.SplitContainer oSplitContainer;
        private System.Windows.Forms.ToolStripMenuItem openCaptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveCaptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openCaptionFileDialog;
        private System.Windows.Forms.SaveFileDialog saveCaptionFileDialog;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ColorDialog colorPickerDialog;
        private System.Windows.Forms.Timer oTimer;
        private System.Windows.Forms.RichTextBox oebPreview;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox otbSincMeter;
        private System.Windows.Forms.TextBox otbMoveTo;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sincToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sincAdjustToolStripMenuItem;
        private System.Windows.Forms.Timer oTimerMin;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer toolStripContainerMain;
        private System.Windows.Forms.ToolStrip toolStripBasic;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlayStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddSincTag;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonColorPicker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip toolStripAdjust;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxSincAdjust;
        private System.Windows.Forms.ToolStripButton toolStripButtonSincAdjust;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TextBox otbSincMode;
        private System.Windows.Forms.TextBox otbTest;
        private System.Windows.Forms.ToolStrip toolStripFind;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxReplace;
        private System.Windows.Forms.ToolStripButton toolStripButtonReplace;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMediaState;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCaptionState;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private System.Windows.Forms.TextBox otbSincCorrect;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonSincMove;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelSincCorrection;
        private System.Windows.Forms.Label labelFRGap;
        private System.Windows.Forms.TextBox otbFRGap;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RichTextBox oebCaption;
        private System.Windows.Forms.ToolStripButton toolStripButtonReplaceAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddCloseTag;
        private System.Windows.Forms.ToolStrip toolStripFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpenMedia;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpenCaption;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveAs;
        private System.Windows.Forms.Panel panelCaption;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutLORBEFENToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxQuickSetting;
        private System.Windows.Forms.ToolStripButton toolStripButtonClearMedia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlusSinc;
        private System.Windows.Forms.ToolStripButton toolStripButtonMinusSinc;
        private System.Windows.Forms.ToolStripMenuItem newCaptionNToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewCaption;
        private System.Windows.Forms.Label labelCaptionLang;
        private System.Windows.Forms.TextBox otbLang;
        private System.Windows.Forms.ToolStripSeparator separator1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private IMPControl.IMPControl oIMPControl;
        private System.Windows.Forms.ToolStripMenuItem reopenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent1toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent2toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent3toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent4toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent5toolStripMenuItem;
        private FenreVo.CRichTextBox oLinedEditor;
        private System.Windows.Forms.ToolStripMenuItem sincCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportSrtToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveExportSrtFileDialog;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripMenuItem SpellCheckToolStripMenuItem;
        private AxWMPLib.AxWindowsMediaPlayer oWMPlayer;
    }
}

/*
 * Code-behind for a caption editor that writes SYNC-tagged caption text (.smi) while a media
 * player runs beside it. Keys and toolbar buttons reach oLinedEditor_KeyDown or small click
 * handlers. Tag insertion reads the active player's position, adds gSincAdjust and writes a
 * colored tag through insertRtf and colorize. oTimer polls the player, looks up the current
 * caption in gCaptionData with getSincText, and redraws the preview box. gCaptionData is reparsed
 * only on load, open, save, new, sinc check and export. Most edits index rtbCaption.Lines with
 * gSelectedLine, so setSelectedLineNo must run first. Recent files are kept as pipe-joined
 * settings that updateRecentFiles rewrites on close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using WMPLib;
using Microsoft.Office.Interop.Word;
using ApplicationClass = Microsoft.Office.Interop.Word.ApplicationClass;


using LORBEFEN.Properties;

namespace LORBEFEN
{
    public partial class LORBEFENForm : Form
    {
        /// <summary>
        /// Zero-based index of the caret line. setSelectedLineNo refreshes it on key down, mouse
        /// click and the tag buttons, and getNextBookClip and makeSincTag also move it. Edits that
        /// index Lines with it act on a stale line if it was not refreshed first.
        /// </summary>
        private int gSelectedLine;
        /// <summary>
        /// Start index of the last match found by findInCaption, or -1 when the search failed;
        /// Replace uses it to decide between replacing and searching again.
        /// </summary>
        private int gFindPosition;
        /// <summary>
        /// Tracks which image the play/stop button shows, so the image is swapped only when the
        /// play state actually changes.
        /// </summary>
        private bool gIsPlaying;
        private bool gIsColored;
        /// <summary>
        /// Parsed caption rows. Readers skip rows whose column 0 is "0", convert column 1 to a time
        /// in milliseconds, and read the caption text from column 2. Typing in the editor does not
        /// refresh it; only the calls that reparse do.
        /// </summary>
        private string[,] gCaptionData;
        /// <summary>
        /// The RichTextBox inside oLinedEditor, taken in the constructor. All text, selection and
        /// RTF work goes through it rather than through the wrapper control.
        /// </summary>
        private RichTextBox rtbCaption;

        /// <summary>
        /// Milliseconds added to the player position when a tag is written. onLoad replaces this
        /// default with the nSincCorrect setting, and the quick setting box and the Options dialog
        /// update it too.
        /// </summary>
        private int gSincAdjust = -400;
        /// <summary>
        /// Last player state string shown in the status bar, so the label is rewritten only when
        /// the state changes.
        /// </summary>
        private string gPlayState = "";
        /// <summary>
        /// Full path of the media last opened, kept so that oTimer_Tick can reopen it in the other
        /// player when the player type setting changes.
        /// </summary>
        private string gMediaFullName = "";
        /// <summary>
        /// Path of the caption file; empty until a file is opened or saved, and an empty value
        /// makes Save fall through to Save As.
        /// </summary>
        private string gCaptionFileName = "";
        /// <summary>
        /// Value written into the P Class attribute of every tag this form builds. It is reloaded
        /// from settings on load and whenever the language box is validated.
        /// </summary>
        private string gCaptionLang = "KRCC";
        /// <summary>
        /// Backup file name that oTimerMin_Tick writes into the caption file's folder.
        /// </summary>
        private string gTempFileName = "_LORBEFENTemp.smi";
        /// <summary>
        /// Backup file name written into the executable's folder, by Save when the text was
        /// modified and by the backup timer.
        /// </summary>
        private string gSavedTempFileName = "_LORBEFENSavedTemp.smi";
        /// <summary>
        /// Caption text last sent to previewWithParsed. The timer compares against it, so the
        /// preview RTF is rebuilt only when the current caption changes.
        /// </summary>
        private string gPreviewText = "";

        /// <summary>
        /// Context menu of the editor; its items are rebuilt on every popup so they follow the
        /// selection and clipboard.
        /// </summary>
        private ContextMenu ctmCaption = new ContextMenu();
        /// <summary>
        /// 0 selects oIMPControl and any other value selects the Windows Media Player control.
        /// onLoad reads it from settings, and oTimer_Tick switches players when the setting
        /// changes.
        /// </summary>
        private int gPlayerType = 1;

        /// <summary>
        /// InitializeComponent must run first, since rtbCaption is taken from the oLinedEditor that
        /// it creates.
        /// </summary>
        public LORBEFENForm()
        {
            InitializeComponent();
            rtbCaption = this.oLinedEditor.editor;
            // Mono sizes a tool strip text box by its text, so they keep the designer's 100 px, and
            // it keeps the overflow places that the strips' last items had before the first layout.
            foreach (ToolStripTextBox box in new ToolStripTextBox[] { toolStripTextBoxFind, toolStripTextBoxReplace, toolStripTextBoxSincAdjust })
            {
                box.TextBox.MinimumSize = new Size(100, 0);
            }
            toolStripBasic.PerformLayout();
            toolStripFile.PerformLayout();
        }

        /// <summary>
        /// The event handlers are attached here, after the editor exists. The player type from
        /// settings decides which player is shown, and both players forward their keys to this form.
        /// </summary>
        private void onLoad(object sender, EventArgs e)
        {
            // A small left indent keeps the text clear of the line-number margin drawn by the
            // editor control.
            rtbCaption.SelectionIndent = 3;

            rtbCaption.Focus();
            // The unsaved flag is cleared after setup, so the initial focus and menu assignment do
            // not count as an edit.
            rtbCaption.Modified = false;
            rtbCaption.ContextMenu = ctmCaption;

            gCaptionLang = Settings.Default.captionLanguage;
            // nSincCorrect is a string setting; Convert.ToInt16 throws here for text that is not a
            // number in -32768..32767, and onLoad has no catch.
            gSincAdjust = Convert.ToInt16(Settings.Default.nSincCorrect);
            // The editor's starting text is parsed once so the preview can work before any file is
            // opened.
            gCaptionData = Utils.parseCaptionLines(rtbCaption);
            oebPreview.SelectionAlignment = HorizontalAlignment.Center;

            setCaptionState("Blank");

            // The form's own KeyDown is also wired to oLinedEditor_KeyDown by the designer, so one
            // handler serves both.
            this.oLinedEditor.MouseClick += new MouseEventHandler(oLinedEditor_Click);
            this.oLinedEditor.KeyDown += new KeyEventHandler(oLinedEditor_KeyDown);
            // TextChanged calls setCaptionState, which makes every edit update the caption status
            // label.
            this.oLinedEditor.TextChanged += new EventHandler(this.oLinedEditor_TextChanged);
            ctmCaption.Popup += new EventHandler(ctmCaption_Popup);

            gPlayerType = Settings.Default.settingPlayerType;
            // Only the chosen player is visible; both stay on the form, and oTimer_Tick or the
            // play handlers swap them later.
            if (gPlayerType == 0)
            {
                oIMPControl.Visible = true;
                oWMPlayer.Visible = false;
            }
            else
            {
                oIMPControl.Visible = false;
                oWMPlayer.Visible = true;
            }
            // Both players hand on their keys, since the timer switches the player live.
            oIMPControl.RunTimeKeyDown += new KeyEventHandler(this.oIMPControl_KeyDown);
            oIMPControl.VolumeKeyDown += new KeyEventHandler(oIMPControl_KeyDown);
            oIMPControl.PlayerKeyDown += new KeyEventHandler(oIMPControl_KeyDown);
            oWMPlayer.KeyDownEvent += new AxWMPLib._WMPOCXEvents_KeyDownEventHandler(oMediaPlayer_KeyDownEvent);

            // Labels and the recent-file menu are filled before the first coloring of the editor
            // text.
            initProperties();
            setRecentFiles();
            colorizeBase(rtbCaption);
        }

        /// <summary>
        /// Applies the localized label texts from settings and, for the IMP player only, its
        /// capture folder. onLoad calls it once.
        /// </summary>
        public void initProperties()
        {
            groupBoxQuickSetting.Text = Settings.Default.textQuickSetting;
            labelCaptionLang.Text = Settings.Default.textCaptionLang;
            labelSincCorrection.Text = Settings.Default.textSincCorrection;
            labelFRGap.Text = Settings.Default.textFRTime;

            if (gPlayerType == 0)
            {
                oIMPControl.CaptureFolderPath = Settings.Default.settingCaptureFolder;
            }

            // With word selection off, a mouse drag extends by character, so a selection can end
            // inside a tag.
            this.rtbCaption.AutoWordSelection = false;
        }

        /// <summary>
        /// Each setting holds "mediaName|mediaPath|captionName|captionPath"; the menu shows fields
        /// 0 and 2. For example, "a.avi|/v/a.avi|a.smi|/v/a.smi" shows as "a.avi / a.smi".
        /// lastOpenedFile5 goes to the first menu item, because updateRecentFiles stores the newest
        /// entry at the highest index.
        /// </summary>
        private void setRecentFiles()
        {
            // The array is replaced by each Split; an entry with fewer than three fields throws on
            // index 2.
            String[] recentFiles = new String[4];
            if (String.IsNullOrEmpty(Settings.Default.lastOpenedFile5) == false)
            {
                recentFiles = Settings.Default.lastOpenedFile5.Split('|');
                this.recent1toolStripMenuItem.Text = recentFiles[0] + " / " + recentFiles[2];
            }
            if (String.IsNullOrEmpty(Settings.Default.lastOpenedFile4) == false)
            {
                recentFiles = Settings.Default.lastOpenedFile4.Split('|');
                this.recent2toolStripMenuItem.Text = recentFiles[0] + " / " + recentFiles[2];
            }
            if (String.IsNullOrEmpty(Settings.Default.lastOpenedFile3) == false)
            {
                recentFiles = Settings.Default.lastOpenedFile3.Split('|');
                this.recent3toolStripMenuItem.Text = recentFiles[0] + " / " + recentFiles[2];
            }
            if (String.IsNullOrEmpty(Settings.Default.lastOpenedFile2) == false)
            {
                recentFiles = Settings.Default.lastOpenedFile2.Split('|');
                this.recent4toolStripMenuItem.Text = recentFiles[0] + " / " + recentFiles[2];
            }
            if (String.IsNullOrEmpty(Settings.Default.lastOpenedFile1) == false)
            {
                recentFiles = Settings.Default.lastOpenedFile1.Split('|');
                this.recent5toolStripMenuItem.Text = recentFiles[0] + " / " + recentFiles[2];
            }
        }

        /// <summary>
        /// nOrder is the settings index 1..5; recent menu item k passes 6 - k, which matches
        /// setRecentFiles.
        /// </summary>
        private void getRecentFile(int nOrder, Object sender, EventArgs e)
        {
            // Settings are read by name, so "lastOpenedFile" + nOrder must name an existing
            // setting or the indexer throws.
            String strRecentFile = Settings.Default["lastOpenedFile" + nOrder].ToString();
            String[] arrRecentfile = null;
            String strFileName = "";
            String strCaptionFileName = "";

            try
            {
                // 현재 Caption이 저장이 안되어 있으면 체크한다
                if (rtbCaption.Modified == true)
                {
                    // Yes saves the current caption and returns without loading the recent entry,
                    // No goes on and discards the edits, and Cancel aborts.
                    DialogResult result = MessageBox.Show(Settings.Default.textModNotice, "Recent", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        this.saveCaptionToolStripMenuItem_Click(sender, e);
                        return;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return; // 작업 취소
                    }
                }

                // Field 1 is the media path and field 3 the caption path; each part loads only if
                // its file still exists, independently of the other.
                if (nOrder < 6 && strRecentFile != null)
                {
                    arrRecentfile = strRecentFile.Split('|');
                    if (System.IO.File.Exists(arrRecentfile[1]))
                    {
                        // A missing media file leaves the player and gMediaFullName as they were,
                        // and the media part of the title becomes empty.
                        if (gPlayerType == 0)
                        {
                            oIMPControl.open(arrRecentfile[1]);
                        }
                        else
                        {
                            oWMPlayer.URL = arrRecentfile[1];
                        }
                        gMediaFullName = arrRecentfile[1];
                        strFileName = arrRecentfile[0];
                    }
                    if (System.IO.File.Exists(arrRecentfile[3]))
                    {
                        this.gCaptionFileName = arrRecentfile[3];
                        this.rtbCaption.LoadFile(this.gCaptionFileName, RichTextBoxStreamType.PlainText);
                        // Mono's LoadFile drops the file's last line break, so it is put back.
                        if (File.ReadAllText(this.gCaptionFileName).EndsWith("\n"))
                        {
                            this.rtbCaption.Text += "\n";
                        }
                        strCaptionFileName = arrRecentfile[2];
                        // The IMP control receives the caption path as its capture file name, as
                        // in open, save and Save As.
                        oIMPControl.CaptureFileName = gCaptionFileName;
                    }
                }
                
                // 제목 표시줄 설정
                this.Text = "LORBEFEN : " + strFileName + " / " + strCaptionFileName;
                // 자막 데이터 파싱
                this.gCaptionData = Utils.parseCaptionLines(this.rtbCaption);
                // 자막 데이터 색 표시
                this.colorizeBase(this.rtbCaption);
                // The flag is cleared last, after the reload and recoloring, so that they do not
                // leave the caption marked as unsaved.
                rtbCaption.Modified = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Menu item 1 maps to setting 5, item 2 to 4, and so on down to item 5 and setting 1.
        /// </summary>
        private void recent1toolStripMenuItem_Click(object sender, EventArgs e)
        {
            getRecentFile(5, sender, e);
        }

        private void recent2toolStripMenuItem_Click(object sender, EventArgs e)
        {
            getRecentFile(4, sender, e);
        }

        private void recent3toolStripMenuItem_Click(object sender, EventArgs e)
        {
            getRecentFile(3, sender, e);
        }

        private void recent4toolStripMenuItem_Click(object sender, EventArgs e)
        {
            getRecentFile(2, sender, e);
        }

        private void recent5toolStripMenuItem_Click(object sender, EventArgs e)
        {
            getRecentFile(1, sender, e);
        }

        #region Event Handler for ContextMenu
        /// <summary>
        /// Handles the keys forwarded by the IMP control. It compares KeyCode alone, without
        /// modifiers, so a key setting that includes Ctrl, Shift or Alt never matches here, and the
        /// second forward key is not handled.
        /// </summary>
        void oIMPControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Settings.Default.keyWMPlay))
            {
                IMPPlayPause();
            }
            else if (e.KeyCode.Equals(Settings.Default.keyWMRewind))
            {
                moveToBack();
            }
            else if (e.KeyCode.Equals(Settings.Default.keyWMForward))
            {
                moveToForward();
            }
        }
        /// <summary>
        /// The menu is rebuilt on each popup. Distance and remove-tag appear only while text is
        /// selected, and paste appears only when the clipboard holds text.
        /// </summary>
        void ctmCaption_Popup(object sender, EventArgs e)
        {
            List<MenuItem> items = new List<MenuItem>();
            MenuItem item = new MenuItem();

            if (rtbCaption.SelectionLength > 0)
            {
                item = new MenuItem();
                item.Tag = "distance";
                item.Text = Settings.Default.textGetDistance + "(&D)";
                item.Click += new EventHandler(itemDistance_Click);
                items.Add(item);

                item = new MenuItem();
                item.Tag = "removeTag";
                item.Text = Settings.Default.textRemoveTag + "(&R)";
                item.Click += new System.EventHandler(this.itemRemoveTag_Click);
                items.Add(item);

                item = new MenuItem();
                item.Tag = "bar";
                // A MenuItem whose text is "-" is drawn as a separator line.
                item.Text = "-";
                items.Add(item);
            }

            item = new MenuItem();
            item.Tag = "cut";
            item.Text = Settings.Default.textCut + "(&X)";  
            item.Click += new EventHandler(itemCut_Click);
            items.Add(item);

            item = new MenuItem();
            item.Tag = "copy";
            item.Text = Settings.Default.textCopy + "(&C)";
            item.Click += new EventHandler(itemCopy_Click);
            items.Add(item);

            if (Clipboard.ContainsData(DataFormats.Text))
            {
                item = new MenuItem();
                item.Tag = "paste";
                item.Text = Settings.Default.textPaste + "(&V)";
                item.Click += new EventHandler(itemPaste_Click);
                items.Add(item);
            }
           
            item = new MenuItem();
            item.Tag = "selall";
            item.Text = Settings.Default.textSelectAll + "(&A)";
            item.Click += new EventHandler(itemSelectAll_Click);
            items.Add(item);

            // The old items are cleared first; otherwise each popup would append another full set.
            this.ctmCaption.MenuItems.Clear();
            foreach (MenuItem menuitem in items)
            {
                this.ctmCaption.MenuItems.Add(menuitem);
            }
        }

        /// <summary>
        /// Reads the times of the tagged lines inside the selection. The first one becomes
        /// startSinc and the last one endSinc, and the difference goes into the adjust box. For
        /// tags at 1000 and 4000 the box gets "-3000".
        /// </summary>
        void itemDistance_Click(object sender, EventArgs e)
        {
            int sp = rtbCaption.SelectionStart;
            // The selected text gives the end, since Mono's SelectionLength counts each line
            // break twice.
            int ep = sp + rtbCaption.SelectedText.Length;
            int startLine = rtbCaption.GetLineFromCharIndex(sp);
            int endLine = rtbCaption.GetLineFromCharIndex(ep);
            int startSinc = -1;
            int endSinc = -1;
            String[] lines = rtbCaption.Lines;
            if (rtbCaption.SelectionLength > 0)
            {
                // Whole lines are scanned, from the line holding the selection start to the one
                // holding its end, even when the selection covers only part of them.
                for (int i = startLine; i < endLine + 1; i++)
                {
                    if (Utils.isSincLine(lines[i]))
                    {
                        if (startSinc == -1)
                        {
                            startSinc = Utils.getSincTime(lines[i]);
                        }
                        else
                        {
                            endSinc = Utils.getSincTime(lines[i]);
                        }
                    }
                }
                // Both times must be above 0, so a selection with fewer than two tags, or with a
                // tag at time 0, leaves the box unchanged.
                if (startSinc > 0 && endSinc > 0)
                {
                    toolStripTextBoxSincAdjust.Text = Convert.ToString(startSinc - endSinc);
                }
            }
        }
        void itemRemoveTag_Click(object sender, EventArgs e)
        {
            this.removeSelectedSincTag();
        }
        void itemCut_Click(object sender, EventArgs e)
        {
            rtbCaption.Cut();
        }
        void itemCopy_Click(object sender, EventArgs e)
        {
            rtbCaption.Copy();
        }
        void itemPaste_Click(object sender, EventArgs e)
        {
            rtbCaption.Paste();
        }
        void itemSelectAll_Click(object sender, EventArgs e)
        {
            rtbCaption.SelectAll();
        }

        #endregion

        private void oLinedEditor_TextChanged(object sender, EventArgs e)
        {
            this.setCaptionState("");
            toolStripStatusLabelMessage.Text = "";
        }

        /// <summary>
        /// Key dispatch for the editor and the form. The first chain compares full KeyData,
        /// modifiers included, against the configurable key settings. A second chain handles file
        /// keys, so a key can trigger one action from each chain. Ctrl and Alt with a digit then
        /// use or set the numbered clip texts.
        /// </summary>
        private void oLinedEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // The top-row digit keys 0..9; the position in this array is the clip number used by
            // getClip and setClip.
            Keys[] ctrlDigitKeys = { Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4,
                                    Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9 };

            // The caret line is refreshed before any action, since most of them index Lines with
            // gSelectedLine.
            setSelectedLineNo();

            // Sinc
            if (e.KeyData == Settings.Default.keySincTagStart)
            {
                makeSincTag(sender, e, "StartSinc");
                // SuppressKeyPress keeps the key from also typing a character into the editor.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Settings.Default.keySincTagEnd)
            {
                makeSincTag(sender, e, "EndSinc");
                e.SuppressKeyPress = true;
            }
            // Media Play
            else if (e.KeyData == Settings.Default.keyWMPlay)
            {
                toolStripButtonPlayStop_Click(sender, e);
                e.SuppressKeyPress = true;
            }
            // Rewind
            else if (e.KeyData == (Settings.Default.keyWMRewind))
            {
                this.moveToBack();
                e.SuppressKeyPress = true;
            }
            // Forward
            else if (e.KeyData == (Settings.Default.keyWMForward) || e.KeyData == (Settings.Default.keyWMForward2))
            {
                this.moveToForward();
                e.SuppressKeyPress = true;
            }
            // Sinc로 Move
            else if (e.KeyData == (Settings.Default.keySincMove))
            {
                moveToSelectedSinc();
                e.SuppressKeyPress = true;
            }
            // Sinc Tag 삭제
            else if (e.KeyData == (Settings.Default.keyRemoveTag))
            {
                removeSelectedSincTag();
                e.SuppressKeyPress = true;
            }
            // Next Sinc Tag
            else if (e.KeyData == Settings.Default.keyNextSincTag)
            {
                moveToNextSincTag(1);
                e.SuppressKeyPress = true;
            }
            // Past Sinc Tag
            else if (e.KeyData == Settings.Default.keyPastSincTag)
            {
                moveToNextSincTag(-1);
                e.SuppressKeyPress = true;
            }
            // Sinc 조정
            else if (e.KeyData == Settings.Default.keyMinusSinc)
            {
                plusSincTime(-100);
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Settings.Default.keyPlusSinc)
            {
                plusSincTime(100);
                e.SuppressKeyPress = true;
            }
            // Next Book Clip
            else if (e.KeyData == Settings.Default.keyNextBookClip)
            {
                // The key is not suppressed here, so the editor still receives it after the jump.
                getNextBookClip();
            }

            // Caption 저장
            if (e.KeyData == Settings.Default.keySaveCaption)
            {
                saveCaptionToolStripMenuItem_Click(sender, e);
            }
            // Caption 열기
            else if (e.KeyData == Settings.Default.keyOpenCaption)
            {
                openCaptionToolStripMenuItem_Click(sender, e);
            }
            // Media 열기
            else if (e.KeyData == Settings.Default.keyOpenMedia)
            {
                openMediaFile(sender, e);
            }
            // Record Color Style
            else if (e.KeyData == Settings.Default.keyColorPicker)
            {
                toolStripButtonColorPicker_Click(sender, e);
            }

            // Ctrl chords: Enter appends a line-break tag, F fills the find box, F1 sets a bold
            // selection font, and the digits paste clip texts.
            if (e.Control)
            {
                // New Line
                if (e.KeyCode == Keys.Return)
                {
                    // Ctrl+Enter appends a literal <BR> at the end of the caret line instead of
                    // breaking the line. An empty editor has no lines, and gets it at the caret.
                    if (rtbCaption.Lines.Length > 0)
                    {
                        // Select, since Mono's SelectionStart re-applies the last SelectionLength.
                        rtbCaption.Select(rtbCaption.GetFirstCharIndexOfCurrentLine() + rtbCaption.Lines[gSelectedLine].Length, 0);
                    }
                    rtbCaption.SelectedText = @"<BR>";
                    e.SuppressKeyPress = true;
                    
                }
                // Find
                else if (e.KeyCode == Keys.F)
                {
                    if (rtbCaption.SelectionLength > 0)
                    {
                        toolStripTextBoxFind.Text = rtbCaption.SelectedText;
                    }
                    toolStripTextBoxFind.Focus();
                    e.SuppressKeyPress = true;
                }
                // Bold
                else if (e.KeyCode == Keys.F1)
                {
                    // Bold affects only the editor's display font; no tag is written into the
                    // caption text.
                    rtbCaption.SelectionFont = new System.Drawing.Font(rtbCaption.Font, FontStyle.Bold);
                    e.SuppressKeyPress = true;
                }
                // Get Clip Text
                for (int i = 0; i < ctrlDigitKeys.Length; i++)
                {
                    if (e.KeyCode == ctrlDigitKeys[i])
                    { 
                        getClip(Convert.ToString(i));
                        e.SuppressKeyPress = true;
                    
                    }
                }
            }
            
            // Alt with a digit stores the selected text as that clip, after asking where it should
            // later be pasted.
            if(e.Alt)
            {
                for (int i = 0; i < ctrlDigitKeys.Length; i++) {
                    if (e.KeyCode == ctrlDigitKeys[i])
                    {
                        setClip(Convert.ToString(i));
                    }
                }
            }
        }

        /// <summary>
        /// Stores the selection as clip strOrder. The dialog result picks the placement: Yes gives
        /// "front", Ignore gives "cursor" and No gives "end". Cancel stores nothing, and settings
        /// are saved at once so the clip outlasts the session.
        /// </summary>
        private void setClip(string strOrder)
        {

            SelectionForm frmSelection = new SelectionForm(
                    Settings.Default.textClipTypeSelect,
                    Settings.Default.textClipType1,
                    Settings.Default.textClipType2,
                    Settings.Default.textClipType3
                );
            DialogResult selectionResult = frmSelection.ShowDialog();
            if (selectionResult != DialogResult.Cancel)
            {
                if (selectionResult == DialogResult.Yes)
                {
                    Settings.Default["typeClip" + strOrder] = "front";
                }
                else if (selectionResult == DialogResult.Ignore)
                {
                    Settings.Default["typeClip" + strOrder] = "cursor";
                }
                else if (selectionResult == DialogResult.No)
                {
                    Settings.Default["typeClip" + strOrder] = "end";
                }
                // The settings named "clipText" + strOrder and "typeClip" + strOrder must exist
                // for each digit 0..9, or the indexer throws.
                Settings.Default["clipText" + strOrder] = rtbCaption.SelectedText;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Inserts clip strOrder. "front" places it at the start of the caret line, "end" after its
        /// last character, and any other type at the caret, replacing a selection. Into an empty
        /// editor it always goes at the caret.
        /// </summary>
        private void getClip(string strOrder)
        {
            if (rtbCaption.TextLength > 0)
            {
                if ("front".Equals(Settings.Default["typeClip" + strOrder]))
                {
                    // Select, since Mono's SelectionStart re-applies the last SelectionLength.
                    rtbCaption.Select(rtbCaption.GetFirstCharIndexOfCurrentLine(), 0);
                }
                else if ("end".Equals(Settings.Default["typeClip" + strOrder]))
                {
                    // The end position uses gSelectedLine, so the key handler's refresh must have
                    // run first.
                    rtbCaption.Select(rtbCaption.GetFirstCharIndexOfCurrentLine() + rtbCaption.Lines[gSelectedLine].Length, 0);
                }
            }
            rtbCaption.SelectedText = Settings.Default["clipText" + strOrder].ToString();
        }

        /// <summary>
        /// Find the next of Bookmarked Line from current select line.
        /// </summary>
        private void getNextBookClip()
        {
            // The editor control's list of clicked line numbers is sorted in place. The numbers
            // are one-based, hence the - 1 below.
            List<int> list = this.oLinedEditor.ClickedLineNoList;
            list.Sort();

            // Jumps to the first bookmarked line after gSelectedLine. When none follows, it offers
            // to wrap to the first bookmark. An empty list does nothing.
            int line = 0;
            for (int i = 0; i < list.Count; i++)
            {
                line = list[i] - 1;
                if (this.gSelectedLine < line)
                {
                    this.rtbCaption.SelectionStart = this.rtbCaption.GetFirstCharIndexFromLine(line);
                    this.rtbCaption.SelectionLength = 0;
                    this.gSelectedLine = line;
                    break;
                }
                else if (i == list.Count - 1)
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show(Settings.Default.textEndOfFind,
                    "Find", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        this.rtbCaption.SelectionStart = this.rtbCaption.GetFirstCharIndexFromLine(list[0] - 1);
                        this.rtbCaption.SelectionLength = 0;
                        this.gSelectedLine = list[0] - 1;
                    }
                }
            }
        }

        /// <summary>
        /// With a multi-line selection, each tagged line in the covered lines loses its tag, tagged
        /// end lines ("&gt;&amp;nbsp;") are dropped completely, and other lines stay. With a single
        /// line, the caret line loses its tag, or becomes empty if it is an end line.
        /// </summary>
        private void removeSelectedSincTag()
        {
            int sp = this.rtbCaption.SelectionStart;
            // The selected text gives the end, since Mono's SelectionLength counts each line
            // break twice.
            int ep = sp + this.rtbCaption.SelectedText.Length;
            int startLine = this.rtbCaption.GetLineFromCharIndex(sp);
            int endLine = this.rtbCaption.GetLineFromCharIndex(ep);

            List<string> outLines = new List<string>();
            string outString = "";
            // The start and end lines are computed from the selection, so a selection inside one
            // line takes the single-line branch below.
            if(startLine != endLine) {
                for (int i = startLine; i < endLine + 1; i++)
                {
                    if (Utils.isSincLine(this.rtbCaption.Lines[i]))
                    {
                        if (this.rtbCaption.Lines[i].LastIndexOf(">&nbsp;", StringComparison.CurrentCultureIgnoreCase) < 0)
                        {
                            outLines.Add(Utils.removeSincTag(this.rtbCaption.Lines[i]));
                        }
                    }
                    else {
                        outLines.Add(this.rtbCaption.Lines[i]);
                    }
                }
                // The whole lines are replaced, since the selection may start or end inside one.
                this.rtbCaption.SelectionStart = this.rtbCaption.GetFirstCharIndexFromLine(startLine);
                this.rtbCaption.SelectionLength = this.rtbCaption.GetFirstCharIndexFromLine(endLine) + this.rtbCaption.Lines[endLine].Length - this.rtbCaption.SelectionStart;
                // The kept lines are rejoined with "\n"; dropped end lines make the text shorter
                // by those lines.
                this.rtbCaption.SelectedText = String.Join("\n", outLines);
            }
            else {
                // This branch uses gSelectedLine, which the key handler refreshes but the context
                // menu click does not.
                if (this.rtbCaption.Lines.Length > 0 && Utils.isSincLine(this.rtbCaption.Lines[gSelectedLine]))
                {
                    outString = Utils.removeSincTag(this.rtbCaption.Lines[gSelectedLine]);
                    if (this.rtbCaption.Lines[gSelectedLine].LastIndexOf(">&nbsp;", StringComparison.CurrentCultureIgnoreCase) > -1)
                    {
                        outString = "";
                    }
                    this.rtbCaption.SelectionStart = this.rtbCaption.GetFirstCharIndexFromLine(gSelectedLine);
                    this.rtbCaption.SelectionLength = this.rtbCaption.Lines[gSelectedLine].Length;
                    this.rtbCaption.SelectedText = outString;
                }
            }
        }

        private void moveToNextSincTag(int nOrder)
        {
            bool moved = false;
            for (int i = gSelectedLine + nOrder; !moved && i > 0 && i < this.rtbCaption.Lines.Length; i += nOrder)
            {
                if (Utils.isSincLine(this.rtbCaption.Lines[i]))
                {
                    moved = true;
                    // Select, since Mono's SelectionStart re-applies the last SelectionLength.
                    this.rtbCaption.Select(this.rtbCaption.GetFirstCharIndexFromLine(i), 0);
                }
            }
        }

        /// <summary>
        /// Shifts the time of the tagged caret line by nOffset milliseconds, clamped at 0, and
        /// rewrites the tag with the current gCaptionLang as its class. For example, a tag at 1500
        /// with -100 becomes 1400. An untagged line is left alone.
        /// </summary>
        private void plusSincTime(int nOffset)
        {
            int time = 0;
            // The line comes from the caret directly, not from gSelectedLine, so the toolbar
            // buttons work without a refresh.
            int line = this.rtbCaption.GetLineFromCharIndex(this.rtbCaption.SelectionStart);
            string modLine = "";
            if (this.rtbCaption.TextLength > 0)
            {
                if (Utils.isSincLine(this.rtbCaption.Lines[line]))
                {
                    time = Utils.getSincTime(this.rtbCaption.Lines[line]) + nOffset;
                    modLine = Utils.removeSincTag(this.rtbCaption.Lines[line]);
                    if (time < 0)
                    {
                        time = 0;
                    }
                    this.rtbCaption.SelectionStart = this.rtbCaption.GetFirstCharIndexFromLine(line);
                    this.rtbCaption.SelectionLength = this.rtbCaption.Lines[line].Length;
                    // The rest of the line is whatever Utils.removeSincTag leaves after the tag,
                    // appended after the new P tag.
                    this.rtbCaption.SelectedText = @"<SYNC Start=" + time + @"><P Class=" + gCaptionLang + ">" + modLine;
                }
            }
        }

        #region Caption Controler

        private void oLinedEditor_Click(object sender, System.EventArgs e)
        {
            setSelectedLineNo();
        }

        /// <summary>
        /// Opens media in whichever player is active and keeps its path for a later player switch.
        /// The dialog is shown outside the try block, so only loading errors are caught.
        /// </summary>
        private void openMediaFile(object sender, System.EventArgs e)
        {
            DialogResult result = openMediaFileDialog.ShowDialog(this);

            try
            {
                if (result == DialogResult.OK)
                {   
                    gMediaFullName = openMediaFileDialog.FileName;

                    if (gPlayerType == 0)
                    {
                        oIMPControl.open(openMediaFileDialog.FileName);
                    }
                    else
                    {
                        oWMPlayer.URL = openMediaFileDialog.FileName;
                    }

                    this.Text = "LORBEFEN : " + Utils.getFileName(openMediaFileDialog.FileName) + " / " + Utils.getFileName(gCaptionFileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                toolStripStatusLabelMessage.Text = ex.ToString();
            }
        }
        
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            makeSincTag(sender, e, "StartSinc");
         }

         /// <summary>
         /// Returns the first tagged line whose interval contains nCurrSinc; the interval runs from
         /// the line's time up to, but not including, the next tagged time. With tags at 1000 and
         /// 3000, 2000 gives the line at 1000. The last tagged line has an end of 0 and never
         /// matches, and 0 is returned when nothing matches.
         /// </summary>
         private int getCurrSincLine(int nCurrSinc)
         {
             int result = 0;
             int start = 0;
             int end = 0;
             if (this.rtbCaption.Lines.Length > 0)
             {
                 for (int i = 0; i < this.rtbCaption.Lines.Length; i++)
                 {
                     if (Utils.isSincLine(this.rtbCaption.Lines[i]))
                     {
                         start = 0; end = 0;

                         start = Utils.getSincTime(rtbCaption.Lines[i]);
                         for (int j = i + 1; j < rtbCaption.Lines.Length; j++)
                         {
                             if (Utils.isSincLine(rtbCaption.Lines[j]))
                             {
                                 end = Utils.getSincTime(rtbCaption.Lines[j]);
                                 break;
                             }
                         }
                         if (nCurrSinc >= start && nCurrSinc < end)
                         {
                             result = i;
                             break;
                         }
                     }
                 }
             }
             return result;
        }

        /// <summary>
        /// Writes a tag for the current player position. A tagged line whose kind matches strMode
        /// has its time overwritten. For the other kind, a new tag goes above it, or onto the caret
        /// line when the tag sits on the line above. An untagged line gets the tag at its start.
        /// strMode is "StartSinc" or "EndSinc"; an end tag carries "&amp;nbsp;" as its body.
        /// </summary>
        private void makeSincTag(object sender, System.EventArgs e, string strMode)
        {
            try
            {
                double currSinc = 0;
                int currSincTime = 0;
                string currentSinc = "";
                string orgSincProp = "";
                string sincCloseTag = "";
                // A snapshot of the lines taken before editing; indexes into it refer to the text
                // as it was when the call began.
                string[] rtbLines = this.rtbCaption.Lines;
                string currLineString = "";
                bool beginNewLine = false;

                // currentSinc is still empty here, so this clears the move-to box.
                otbMoveTo.Text = currentSinc;

                if (this.gPlayerType == 0)
                {
                    currSinc = oIMPControl.getMediaPostion();
                }
                else
                {
                    currSinc = oWMPlayer.Ctlcontrols.currentPosition;
                }

                // Seconds become whole milliseconds plus the correction. For example, 12.345 s
                // gives 12345, and with -400 the tag time is "11945".
                currSincTime = Convert.ToInt32(currSinc * 1000);
                currentSinc = Convert.ToString(currSincTime + gSincAdjust);

                if (rtbLines.Length > 0)
                {
                    // gSelectedLine must be fresh; the key handler and the tag buttons refresh it
                    // before calling.
                    currLineString = rtbLines[gSelectedLine];
                }

                // The '>' that closes the SYNC tag is searched from 12 characters past "<sync",
                // the length of "<sync start=", so an '>' in the tag name part is skipped.
                int prevLineSyncTagStartPos = currLineString.IndexOf(@"<sync", StringComparison.CurrentCultureIgnoreCase);
                int prevTagEndPos = 0;
                if (prevLineSyncTagStartPos > -1)
                {
                    prevTagEndPos = currLineString.IndexOf(@">", prevLineSyncTagStartPos+12);
                }
                else if (gSelectedLine > 1 && rtbLines[gSelectedLine-1].StartsWith(@"<sync", StringComparison.CurrentCultureIgnoreCase))
                {
                    gSelectedLine--;
                    beginNewLine = true;
                    string prevLineString = rtbLines[gSelectedLine];
                    prevLineSyncTagStartPos = prevLineString.IndexOf(@"<sync", StringComparison.CurrentCultureIgnoreCase);
                    prevTagEndPos = prevLineString.IndexOf(@">", prevLineSyncTagStartPos+12, StringComparison.CurrentCultureIgnoreCase);
                }

                if (strMode == "EndSinc")
                {
                    sincCloseTag = "&nbsp;";
                }

                // A correction larger than the position would give a negative time, so the tag is
                // written at 0.
                if (currSincTime + gSincAdjust < 0)
                {
                    currentSinc = "0";
                    currSincTime = 0;
                }

                if (prevLineSyncTagStartPos > -1)
                {
                    // The whole tagged line is selected so that the following insert replaces it.
                    rtbCaption.SelectionStart = rtbCaption.GetFirstCharIndexFromLine(gSelectedLine);
                    rtbCaption.SelectionLength = rtbLines[gSelectedLine].Length;

                    // A line whose text ends in ">&nbsp;" counts as an end tag; any other tagged
                    // line counts as a start tag.
                    if (rtbCaption.SelectedText.EndsWith(@">&nbsp;", StringComparison.CurrentCultureIgnoreCase))
                    {
                        orgSincProp = "EndSinc";
                    }
                    else
                    {
                        orgSincProp = "StartSinc";
                    }

                    if (orgSincProp.Equals(strMode))
                    {
                        // Same kind: only the time changes, and everything after the tag's '>' is
                        // kept, including the P tag. For example, "<SYNC Start=500><P
                        // Class=KRCC>Hi" becomes "<SYNC Start=11945><P Class=KRCC>Hi".
                        this.insertRtf(rtbCaption, @"<SYNC Start=" + currentSinc + @">" + rtbLines[gSelectedLine].Substring(prevTagEndPos + 1));
                        otbSincMode.Text = "Overwrite";
                    }
                    else if (beginNewLine)
                    {
                        // The index moves back to the caret line that the look-back had moved off.
                        gSelectedLine++;
                        this.rtbCaption.SelectionStart = this.rtbCaption.GetFirstCharIndexFromLine(gSelectedLine);
                        this.rtbCaption.SelectionLength = 0;
                        // The tag came from the line above, so the new tag goes on the original
                        // line with one line break after it. The break is typed as text, since an
                        // RTF \par lands after the whole line under Mono.
                        insertRtf(rtbCaption, @"<SYNC Start=" + currentSinc + @"><P Class=" + gCaptionLang + ">" + sincCloseTag);
                        rtbCaption.SelectedText = "\n";
                        otbSincMode.Text = "Next line1";
                    }
                    else
                    {
                        this.rtbCaption.SelectionStart = this.rtbCaption.GetFirstCharIndexFromLine(gSelectedLine);
                        this.rtbCaption.SelectionLength = 0;
                        // The new tag is inserted above the tagged line, with two line breaks
                        // that leave an empty text line between them.
                        insertRtf(rtbCaption, @"<SYNC Start=" + currentSinc + @"><P Class=" + gCaptionLang + ">" + sincCloseTag);
                        rtbCaption.SelectedText = "\n\n";
                        otbSincMode.Text = "Next line2";
                    }
                    
                }
                else
                {
                    // The line has no tag, so the tag is put at the start of the line and the
                    // existing text follows it.
                    // Select, since Mono's SelectionStart re-applies the last SelectionLength.
                    rtbCaption.Select(rtbCaption.GetFirstCharIndexOfCurrentLine(), 0);
                    // insertRtf leaves an empty selection after the tag, so the lines below add
                    // text right after it. StartSinc gives the tag, a break and then the old text;
                    // EndSinc gives the tag, "&nbsp;", a break and then the old text.
                    insertRtf(rtbCaption, @"<SYNC Start=" + currentSinc + @"><P Class=" + gCaptionLang + ">");
                    if (strMode.Equals("StartSinc"))
                    {
                        rtbCaption.SelectedText = rtbCaption.SelectedText + "\n" + sincCloseTag;
                    }
                    else
                    {
                        rtbCaption.SelectedText = rtbCaption.SelectedText + sincCloseTag + "\n";
                    }
                    otbSincMode.Text = "Insert";
                }
                // 새로 들어간 Caret 위치 조정
                if (rtbCaption.Lines.Length > gSelectedLine + 2)
                {
                    int nextPos = getNextCaretPos(rtbCaption.Lines, gSelectedLine, strMode);
                    rtbCaption.Select(rtbCaption.GetFirstCharIndexFromLine(nextPos), 0);
                }
                else
                {
                    rtbCaption.SelectedText = "\n";
                }
                // A toolbar click takes focus away, so the focus is handed back to the editor for
                // typing.
                this.rtbCaption.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                toolStripStatusLabelMessage.Text = ex.ToString();
            }
        }

        private int getNextCaretPos(string[] arrSource, int nCurrentCaretPos, string strMode)
        {
            int offset = 2;
            string foundLines = "";
            if (strMode.Equals("EndSinc"))
            {
                offset = 1;
            }

            if (arrSource.Length > 0 && arrSource.Length > nCurrentCaretPos)
            {
                for (int i = nCurrentCaretPos + 1; i < arrSource.Length; i++)
                {
                    string strLine = arrSource[i];
                    // 연속된 대사의 Caret 위치 조정 \r\n의 개수만큼 offset을 늘린다.
                    if (strLine.EndsWith(@"<br>", StringComparison.CurrentCultureIgnoreCase))
                    {
                        foundLines += strLine;
                        offset++;
                    }
                    else if (String.IsNullOrEmpty(strLine) == false)
                    {
                        break;
                    }
                    else
                    {
                        offset = 1;
                        break;
                    }
                }
            }
            else
            {
                return 0;
            }

            return nCurrentCaretPos + offset;
        }

        /// <summary>
        /// Replaces the selection with an RTF document that holds strContent with its tags colored.
        /// The color table matches the one in colorizeBase, so the \cf1..\cf3 codes from colorize
        /// show the same colors. \fs18 is 9 points, since RTF sizes are in half-points.
        /// </summary>
        private void insertRtf(RichTextBox rtbObj, string strContent)
        {
            int nSelePos = rtbObj.SelectionStart;
            // strContent is not escaped, so a backslash or brace in it would be read as RTF syntax
            // instead of text.
            rtbObj.SelectedRtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset129 \'b1\'bc\'b8\'b2;}{\f1\froman\fprq1\fcharset128 MS PGothic;}}" + 
                                "{\\colortbl ;\\red80\\green0\\blue80;\\red0\\green0\\blue205;\\red205\\green0\\blue0;}" + @"\viewkind4\uc1\pard\li45\lang1042\f0\fs18 " + 
                                colorize(strContent) + "}";
            // The caret goes after the inserted text, since Mono leaves it one character short
            // after an insert at the end of the text.
            rtbObj.Select(nSelePos + strContent.Length, 0);
        }

        /// <summary>
        /// Recolors the whole editor by rewriting its RTF. It swaps in the fixed color table,
        /// strips old color codes, runs colorize over the whole RTF and writes the result back. It
        /// then restores the view and caret. Any failure is shown as a message and leaves the text
        /// as it was.
        /// </summary>
        private void colorizeBase(RichTextBox rtbObj)
        {
            string baseRTF = "";
            int selectionStart = 0;
            int firstCharOfTopLine = 0;
            try
            {
                if (rtbObj != null && rtbObj.TextLength > 0)
                {
                    baseRTF = rtbObj.Rtf;
                    // Mono's Rtf has one \par more than the text has line breaks, so the last one
                    // is dropped.
                    baseRTF = baseRTF.Remove(baseRTF.LastIndexOf("\\par"), 4);
                    selectionStart = rtbObj.SelectionStart;
                    // The character at the top-left of the view is remembered, so selecting it
                    // first scrolls the view back before the caret is placed.
                    firstCharOfTopLine = rtbObj.GetCharIndexFromPosition(new Point(0, 0));
                    // The fixed three-color table takes the place of an existing color table, or
                    // else goes after the font table. This keeps \cf1 to \cf3 matched to the
                    // colors that colorize writes.
                    if (baseRTF.IndexOf("{\\colortbl") > -1)
                    {
                        // Removes everything from "{\colortbl" up to its first closing brace; this
                        // assumes that the table holds no nested group.
                        int startPos = baseRTF.IndexOf("{\\colortbl");
                        int endPos = baseRTF.IndexOf("}", startPos);
                        baseRTF = baseRTF.Remove(startPos, endPos - startPos + 1);
                        baseRTF = baseRTF.Insert(startPos, "\n{\\colortbl ;\\red80\\green0\\blue80;\\red0\\green0\\blue205;\\red205\\green0\\blue0;}");
                    }
                    else
                    {
                        // Without a color table, the first "}}" is taken to end the font table,
                        // and the table is inserted after it.
                        int startPos = baseRTF.IndexOf("}}");
                        baseRTF = baseRTF.Insert(startPos + 2, "\n{\\colortbl ;\\red80\\green0\\blue80;\\red0\\green0\\blue205;\\red205\\green0\\blue0;}");
                    }
                    // Colour codes of an earlier colouring are dropped, so colorize sees bare tags.
                    baseRTF = Regex.Replace(baseRTF, @"\\cf\d+ ?", "");
                    baseRTF = colorize(baseRTF);
                    rtbObj.Rtf = baseRTF;

                    // Select, since Mono's SelectionStart re-applies the last SelectionLength.
                    rtbObj.Select(firstCharOfTopLine, 0);
                    rtbObj.Select(selectionStart, 0);
                }
            }
            catch (Exception rtfe)
            {
                MessageBox.Show(rtfe.Message);
            }
        }

        /// <summary>
        /// Wraps tag parts in RTF color codes in three passes. Values come first (\cf3), then names
        /// ending in '=' (\cf2), then whole tags (\cf1); each is closed by \cf0. The order matters,
        /// since the tag pass then encloses the codes already placed. For example, "&lt;SYNC
        /// Start=100&gt;" becomes "\cf1 &lt;SYNC \cf2 Start=\cf0 \cf3 100\cf0 &gt;\cf0 ".
        /// </summary>
        private string colorize(string strValue)
        {
            Regex wholeTag = new Regex(@"<[^<]+>");
            Regex propertyText = new Regex(@"(?<=^| )[^><]+?=");
            // A value runs from after '=' up to the next space or '>'; "{" and line breaks are
            // excluded so that RTF groups and line ends stay outside it.
            Regex attrValue = new Regex(@"(?<=^|=)[^><\r\n\{]+?(?= |>)");

            string result = strValue;
            result = attrValue.Replace(result, "\\cf3 $&\\cf0 ");
            result = propertyText.Replace(result, "\\cf2 $&\\cf0 ");
            result = wholeTag.Replace(result, "\\cf1 $&\\cf0 ");

            return result;
        }

        /// <summary>
        /// Converts the caret index into a line index; the only way gSelectedLine is refreshed from
        /// the caret.
        /// </summary>
        private void setSelectedLineNo()
        {
            int pos = rtbCaption.SelectionStart;
            gSelectedLine = rtbCaption.GetLineFromCharIndex(pos);
        }
        #endregion

        /// <summary>
        /// Asks about unsaved changes as getRecentFile does, then opens a caption starting from the
        /// current caption path. After loading, it updates the title, parse data, capture path and
        /// colors, and only then clears the unsaved flag.
        /// </summary>
        private void openCaptionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DialogResult result = DialogResult.None;
            try
            {
                // 현재 Caption이 저장이 안되어 있으면 체크한다
                if (rtbCaption.Modified == true)
                {
                    result = System.Windows.Forms.MessageBox.Show(Settings.Default.textModNotice,
                        "Open", System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        saveCaptionToolStripMenuItem_Click(sender, e);
                        return;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return; // 작업 취소
                    }
                }

                // 현재 캡션 파일 경로에서 파일을 연다
                OpenFileDialog fd = this.openCaptionFileDialog;
                // Presetting FileName makes the dialog start at the current caption's folder and
                // name.
                fd.FileName = gCaptionFileName;
                result = fd.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    this.gCaptionFileName = fd.FileName;
                    this.rtbCaption.LoadFile(this.gCaptionFileName, RichTextBoxStreamType.PlainText);
                    // Mono's LoadFile drops the file's last line break, so it is put back.
                    if (File.ReadAllText(this.gCaptionFileName).EndsWith("\n"))
                    {
                        this.rtbCaption.Text += "\n";
                    }
                    // 제목 표시줄 설정
                    this.Text = "LORBEFEN : " + Utils.getFileName(gMediaFullName) + " / " + Utils.getFileName(gCaptionFileName);
                    // 자막 데이터 파싱
                    this.gCaptionData = Utils.parseCaptionLines(this.rtbCaption);
                    // 캡처 파일 경로
                    oIMPControl.CaptureFileName = gCaptionFileName;
                    // 자막 데이터 색 표시
                    this.colorizeBase(this.rtbCaption);
                    rtbCaption.Modified = false;
                    // 자막 상태변경: Saved -> ""; set after the flag, which Mono keeps through LoadFile.
                    this.setCaptionState("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                toolStripStatusLabelMessage.Text = ex.ToString();
            }
        }

        /// <summary>
        /// Without a caption path, Save acts as Save As. Otherwise it writes the plain text, and if
        /// the text was modified, a second copy beside the executable. It then reparses and marks
        /// the caption saved.
        /// </summary>
        private void saveCaptionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (gCaptionFileName == "")
            {
                this.saToolStripMenuItem_Click(sender, e);
                return;
            }
            // Plain text is written, so the editor's coloring is not stored in the file.
            rtbCaption.SaveFile(this.gCaptionFileName, RichTextBoxStreamType.PlainText);
            
            // Saved 파일 경로에 저장
            if (rtbCaption.Modified == true)
            {
                // The executable's folder comes from the running assembly's location.
                Assembly assem = Assembly.GetExecutingAssembly();
                string exePath = assem.Location;
                exePath = Path.GetDirectoryName(exePath);
                rtbCaption.SaveFile(Path.Combine(exePath, gSavedTempFileName), RichTextBoxStreamType.PlainText);
            }

            // 자막 데이터 파싱
            this.gCaptionData = Utils.parseCaptionLines(this.rtbCaption);
            // 캡처 파일 경로
            oIMPControl.CaptureFileName = gCaptionFileName;

            this.rtbCaption.Modified = false;
            this.setCaptionState("Saved");
        }

        /// <summary>
        /// Writes the caption to a path chosen in the dialog and adopts that path for later saves.
        /// A cancelled dialog changes nothing. Unlike Save, no copy is written beside the
        /// executable.
        /// </summary>
        private void saToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog fd = this.saveCaptionFileDialog;
            fd.FileName = gCaptionFileName;
            DialogResult result = fd.ShowDialog(this);
            try
            {
                if (result == DialogResult.OK)
                {
                    this.gCaptionFileName = this.saveCaptionFileDialog.FileName;
                    this.rtbCaption.SaveFile(this.saveCaptionFileDialog.FileName, RichTextBoxStreamType.PlainText);
                    // 제목 표시줄 설정
                    this.Text = "LORBEFEN : " + Utils.getFileName(this.gMediaFullName) + " / " + Utils.getFileName(this.gCaptionFileName);
                    // 자막 상태변경: Saved
                    this.setCaptionState("Saved");
                    // 자막 데이터 파싱
                    this.gCaptionData = Utils.parseCaptionLines(this.rtbCaption);
                    // 캡처 파일 경로
                    oIMPControl.CaptureFileName = gCaptionFileName;
                    this.rtbCaption.Modified = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                toolStripStatusLabelMessage.Text = ex.ToString();
            }
        }

        /// <summary>
        /// Routes play/pause to the player chosen by gPlayerType.
        /// </summary>
        private void toolStripButtonPlayStop_Click(object sender, System.EventArgs e)
        {
            if (gPlayerType == 0)
            {
                IMPPlayPause();
            }
            else
            {
                WMPPlayPause();                
            }
        }

        /// <summary>
        /// Toggles the IMP player between running and paused. It first shows the IMP control if the
        /// setting selects it but it is hidden. On pause, the exact position in milliseconds goes
        /// into the sinc meter.
        /// </summary>
        private void IMPPlayPause()
        {
            if (Settings.Default.settingPlayerType == 0 && oIMPControl.Visible == false)
            {
                oIMPControl.Visible = true;
                oWMPlayer.Visible = false;
            }

            // "Running" is the state string the IMP control reports while playing; any other state
            // starts playback.
            if ("Running".Equals(oIMPControl.getPlayState()))
            {
                oIMPControl.Pause();
                int nMediaSinc = Convert.ToInt32(oIMPControl.getMediaPostion() * 1000);
                otbSincMeter.Text = nMediaSinc.ToString();
                
                if (gIsPlaying == true)
                {
                    this.toolStripButtonPlayStop.Image = Properties.Resources.control_play_blue;
                    this.gIsPlaying = false;
                }
            }
            else
            {
                oIMPControl.Play();

                if (gIsPlaying == false)
                {
                    this.toolStripButtonPlayStop.Image = Properties.Resources.control_pause_blue;
                    this.gIsPlaying = true;
                }
            }
            toolStripStatusLabelMessage.Text = "";
        }

        /// <summary>
        /// Toggles the Windows Media Player control. Any state other than playing, such as paused,
        /// stopped or ready, starts playback. On pause, the position in milliseconds goes into the
        /// sinc meter.
        /// </summary>
        private void WMPPlayPause()
        {
            if (Settings.Default.settingPlayerType == 1 && oWMPlayer.Visible == false)
            {
                oIMPControl.Visible = false;
                oWMPlayer.Visible = true;
            }

            if (oWMPlayer.playState == WMPPlayState.wmppsPlaying)
            {
                oWMPlayer.Ctlcontrols.pause();
                int nMediaSinc = Convert.ToInt32(oWMPlayer.Ctlcontrols.currentPosition * 1000);
                otbSincMeter.Text = nMediaSinc.ToString();

                if (gIsPlaying == true)
                {
                    this.toolStripButtonPlayStop.Image = Properties.Resources.control_play_blue;
                    this.gIsPlaying = false;
                }
            }
            else
            {
                oWMPlayer.Ctlcontrols.play();
                if (gIsPlaying == false)
                {
                    this.toolStripButtonPlayStop.Image = Properties.Resources.control_pause_blue;
                    this.gIsPlaying = true;
                }
            }
        }

        /// <summary>
        /// A toolbar click does not pass through the editor's key handler, so the caret line is
        /// refreshed here.
        /// </summary>
        private void toolStripButtonSincAdd_Click(object sender, System.EventArgs e)
        {
            setSelectedLineNo();
            this.makeSincTag(sender, e, "StartSinc");
        }

        private void toolStripButtonAddCloseTag_Click(object sender, System.EventArgs e)
        {
            setSelectedLineNo();
            this.makeSincTag(sender, e, "EndSinc");
        }

        /// <summary>
        /// Seeks to dCurruntSinc milliseconds and plays. The value is converted to seconds, and
        /// zero or negative values go to the start. For example, 12500 becomes 12.5 seconds. The
        /// Windows Media Player control is paused before the seek and resumed after it.
        /// </summary>
        private void moveToSinc(double dCurruntSinc)
        {
            if (dCurruntSinc > 0)
            {
                dCurruntSinc = dCurruntSinc / 1000;
            }
            else
            {
                dCurruntSinc = 0;
            }
            if (gPlayerType == 0)
            {
                oIMPControl.setMediaPosition(dCurruntSinc);
                oIMPControl.Play();
            }
            else
            {
                oWMPlayer.Ctlcontrols.pause();
                oWMPlayer.Ctlcontrols.currentPosition = dCurruntSinc;
                oWMPlayer.Ctlcontrols.play();
            }
        }

        private void moveToBack()
        {
            double dCurrentSinc = 0;
            if (gPlayerType == 0)
            {
                // The player reports seconds; the position is converted to milliseconds to match
                // nFRTime.
                dCurrentSinc = oIMPControl.getMediaPostion() * 1000;
            }
            else
            {
                dCurrentSinc = oWMPlayer.Ctlcontrols.currentPosition * 1000;
            }
            // nFRTime is a settings string read as an integer number of milliseconds. For
            // example, with a gap of 5000 and a position of 3000 ms, the rewind stops at 0 instead
            // of going negative.
            if (dCurrentSinc > Convert.ToInt32(Settings.Default.nFRTime))
            {
                dCurrentSinc -= Convert.ToInt32(Settings.Default.nFRTime);
            }
            else
            {
                dCurrentSinc = 0;
            }
            moveToSinc(dCurrentSinc);
        }

        /// <summary>
        /// Jumps forward by the F/R gap. For example, at 3000 ms with a gap of 5000 it seeks to
        /// 8000 ms. There is no upper clamp at the media length.
        /// </summary>
        private void moveToForward()
        {
            double dCurrentSinc = 0;
            if (gPlayerType == 0)
            {
                dCurrentSinc = oIMPControl.getMediaPostion() * 1000;
            }
            else
            {
                dCurrentSinc = oWMPlayer.Ctlcontrols.currentPosition * 1000;
            }
            moveToSinc(dCurrentSinc + Convert.ToInt32(Settings.Default.nFRTime));
        }

        /// <summary>
        /// Seeks the player to the time in the tag on gSelectedLine and shows that time in the
        /// move-to box. Zero or negative times seek to the start.
        /// </summary>
        private void moveToSelectedSinc()
        {
            string sincLine = "";
            double dCurruntSinc = 0;
            if (gSelectedLine > -1 && rtbCaption.Lines.Length > 0)
            {
                sincLine = (rtbCaption.Lines[gSelectedLine]);
                dCurruntSinc = Utils.getSincTime(sincLine);
                otbMoveTo.Text = dCurruntSinc.ToString();
                if (dCurruntSinc > 0)
                {
                    moveToSinc(dCurruntSinc);
                }
                else
                {
                    moveToSinc(0);
                }
            }
        }

        /// <summary>
        /// Inserts an opening Font tag with the picked color; no closing tag is added.
        /// ColorTranslator.ToHtml gives a name for named colors and "#RRGGBB" otherwise, for
        /// example "#FF8000" for 255,128,0.
        /// </summary>
        private void toolStripButtonColorPicker_Click(object sender, System.EventArgs e)
        {
            DialogResult result = colorPickerDialog.ShowDialog(this);

            try
            {
                if (result == DialogResult.OK)
                {
                    String color = ColorTranslator.ToHtml(colorPickerDialog.Color);
                    rtbCaption.SelectedText = "<Font color=" + color + ">";
                    rtbCaption.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                toolStripStatusLabelMessage.Text = ex.ToString();
            }
        }

        /// <summary>
        /// On unsaved changes, Yes saves and then cancels the close, so the form stays open, Cancel
        /// also keeps it open, and No closes without saving. The recent list and settings are saved
        /// in every case, including when the close is cancelled.
        /// </summary>
        private void onFormClose(object sender, FormClosingEventArgs e)
        {
            if (rtbCaption.Modified == true)
            {
                DialogResult result = MessageBox.Show(Settings.Default.textModNotice, "Close", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    this.saveCaptionToolStripMenuItem_Click(sender, e);
                    e.Cancel = true;
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true; // 작업 취소
                }
            }
           
            updateRecentFiles();
            Settings.Default.Save();
        }

        /// <summary>
        /// Rebuilds the five recent entries. It reads the existing ones, clears all slots, appends
        /// the current media/caption pair unless an identical entry exists, and drops the oldest
        /// past five. It writes the rest back in order, newest at the highest index. For example,
        /// A..E plus F gives B..F in slots 1..5.
        /// </summary>
        private void updateRecentFiles()
        {
            List<String> recentFiles = new List<string>(); // 기존 Recent File 리스트
            String tmpFile = "";
            String currFile = "";
            bool isCurrFileAdd = true; // 현재 File을 추가해야 하는지
            // The media comes from the player in use.
            String mediaFileName = gPlayerType == 0 ? oIMPControl.FileName : oWMPlayer.URL;
            
            // 현재 File
            if ("".Equals(mediaFileName) == false || "".Equals(gCaptionFileName) == false)
            {
                // When neither a media nor a caption path is set, currFile stays "" and is still
                // appended below.
                currFile = Utils.getFileName(mediaFileName) + "|" + mediaFileName + "|" + 
                    Utils.getFileName(gCaptionFileName) + "|" + gCaptionFileName;
            }
            // 기존 Resent File List
            for (int i = 1; i < 6; i++)
            {
                tmpFile = Settings.Default["lastOpenedFile" + i].ToString();
                // Only entries containing '|' are kept, so cleared or empty slots drop out of the
                // list.
                if (tmpFile != null && tmpFile.IndexOf("|") > -1)
                {
                    // The duplicate test is an exact string match, and an existing identical entry
                    // keeps its old position instead of becoming newest.
                    if (tmpFile.Equals(currFile))
                    {
                        isCurrFileAdd = false; // 중복되게 추가할 필요 없음
                    }
                    recentFiles.Add(tmpFile);
                }
                Settings.Default["lastOpenedFile" + i] = "";
            }

            // 현재 File 추가
            if (isCurrFileAdd)
            {
                recentFiles.Add(currFile);
            }
            
            // 횟수 제한 : 최대 5개 숫자를 넘으면 처음(가장 오래된 항목) 제거
            if (recentFiles.Count > 5)
            {
                recentFiles.RemoveAt(0);
            }
        
            // Slots past the list's length stay empty from the clearing above.
            for (int i = 1; i < recentFiles.Count + 1; i++)
            {
                tmpFile = recentFiles[i - 1];
                Settings.Default["lastOpenedFile" + i] = tmpFile;
            }
        }

        /// <summary>
        /// Turns one caption text into centered, bold RTF for the preview box. Text outside font
        /// tags uses \cf1, the white first entry of the color table. Each &lt;font color=...&gt;
        /// adds a table entry and takes the next code, starting at \cf2. Text between &lt;/font&gt;
        /// and the next font tag goes back to \cf1. On any error, the raw text is shown instead.
        /// </summary>
        private void previewWithParsed(string strSource)
        {
            List<object> tempList = new List<object>();
            string previewRTF = "";
            string parsedString = "";
            bool isEndOfTag = false;
            string brush = "";
            string colorTable = ";\\red255\\green255\\blue255;";
            int orderOfBrush = 2; // 두번째 brush 부터 Blue, Red를 칠해준다

            int startPos = 0;
            int startOfFont = -1, colorPos = -1, endPos1 = -1, startOfFont2 = -1, endPos2 = -1;
            try
            {
                // <BR> in any of these three casings becomes a newline, and each newline later
                // becomes \par. "&nbsp;", the end-tag body, shows as a blank.
                strSource = strSource.Replace("<BR>", "\n").Replace("<br>", "\n").Replace("<Br>", "\n").Replace("&nbsp;", " ");
                otbSincMode.Text = "";
                if (strSource.IndexOf("<font", StringComparison.CurrentCultureIgnoreCase) > -1)
                {
                    while (!isEndOfTag)
                    {
                        startOfFont = strSource.IndexOf("<font", startPos, StringComparison.CurrentCultureIgnoreCase);
                        if (startOfFont > -1)
                        {
                            colorPos = strSource.IndexOf("color=", startOfFont, StringComparison.CurrentCultureIgnoreCase);
                            endPos1 = strSource.IndexOf(">", startOfFont, StringComparison.CurrentCultureIgnoreCase);
                            // The text before the first font tag is added once, only on the first
                            // pass, without a color code, so it uses the \cf1 set in the header.
                            if (startOfFont > 0 && orderOfBrush == 2)
                            {
                                parsedString = parsedString + strSource.Substring(0, startOfFont);
                            }

                            if (endPos1 > -1)
                            {
                                endPos2 = strSource.IndexOf("</font>", endPos1, StringComparison.CurrentCultureIgnoreCase);
                                startOfFont2 = strSource.IndexOf("<font", endPos1, StringComparison.CurrentCultureIgnoreCase);
                            }
                            else
                            {
                                endPos2 = -1;
                                startOfFont2 = -1;
                            }


                            if (startOfFont > -1 && colorPos > -1 && endPos1 > -1)
                            {
                                string strOtherBrush = "";
                                string strAfter = "";

                                // The color value lies between "color=" and the tag's '>', with
                                // quotes and '#' stripped. For example, color="#FF0000" gives
                                // FF0000, which Utils.convertHTMLColors turns into a table entry.
                                brush = strSource.Substring(colorPos + 6, endPos1 - colorPos - 6).Replace("'", "").Replace("\"", "").Replace("#", "");
                                otbSincMode.Text = brush;
                                colorTable = colorTable + Utils.convertHTMLColors(brush);

                                if (brush != null)
                                {
                                    // strOtherBrush is the text inside this font tag, ending at
                                    // </font> or at the next <font>. strAfter is the text between
                                    // </font> and the next <font>, or up to the end when no font
                                    // tag follows. The 7 is the length of "</font>".
                                    if (endPos2 > -1 && startOfFont2 > -1)
                                    {
                                        strOtherBrush = strSource.Substring(endPos1 + 1, endPos2 - endPos1 - 1);
                                        strAfter = strSource.Substring(endPos2 + 7, startOfFont2 - endPos2 - 7);
                                    }
                                    else if (endPos2 > -1)
                                    {
                                        strOtherBrush = strSource.Substring(endPos1 + 1, endPos2 - endPos1 - 1);
                                        strAfter = strSource.Substring(endPos2 + 7);
                                    }
                                    else if (startOfFont2 > -1)
                                    {
                                        strOtherBrush = strSource.Substring(endPos1 + 1, startOfFont2 - endPos1 - 1);
                                    }
                                    else
                                    {
                                        strOtherBrush = strSource.Substring(endPos1 + 1);
                                    }

                                    // For example, "Hi <font color=#FF0000>there</font> you" gives
                                    // "Hi \cf2 there\cf2\cf1  you\cf1".
                                    parsedString = parsedString + @"\cf" + orderOfBrush + " " + strOtherBrush + @"\cf" + orderOfBrush;
                                    if (!strAfter.Equals(""))
                                    {
                                        parsedString = parsedString + @"\cf1 " + strAfter + @"\cf1";
                                    }

                                    orderOfBrush++;
                                }

                                // The next search starts one character past this tag, so it finds
                                // the following <font>.
                                startPos = startOfFont + 1;
                            }
                            else
                            {
                                // A font tag without "color=" or without a closing '>' ends the
                                // loop; the text after it is not added.
                                isEndOfTag = true;
                            }
                        }
                        else
                        {
                            isEndOfTag = true;
                        }
                    }
                }
                else
                {
                    parsedString = parsedString + @"\cf1 " + strSource + @"\cf1";
                }

                // \qc centers, \b sets bold and \fs24 is 12 points; each "\n", including those
                // from <BR>, becomes \par.
                previewRTF = @"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset129 \'b8\'bc\'c0\'ba \'b0\'ed\'b5\'f1;}}" + "\n"
                    + "{\\colortbl " + colorTable + "}\n"
                    + @"\viewkind4\uc1\pard\qc\cf1\lang1042\b\f0\fs24 "
                    + parsedString.Replace("\n", @"\par" + "\n") + "\n}";
                oebPreview.Rtf = previewRTF;
            }
            catch (Exception ex)
            {
                toolStripStatusLabelMessage.Text = ex.Message;
                oebPreview.Text = strSource;
            }
        }

        /// <summary>
        /// Polls the player on each oTimer tick. It first follows a change of the player type
        /// setting by swapping the visible player and reopening gMediaFullName; the playback
        /// position is not carried over. While playing, it updates the sinc meter and the preview,
        /// keeps the play/stop image in step, and shows state changes in the status bar.
        /// </summary>
        private void oTimer_Tick(object sender, EventArgs e)
        {
            // Media Player 변경 체크
            if (gPlayerType != LORBEFEN.Properties.Settings.Default.settingPlayerType)
            {
                gPlayerType = LORBEFEN.Properties.Settings.Default.settingPlayerType;
                if (gPlayerType == 0)
                {
                    oIMPControl.Visible = true;
                    oWMPlayer.Visible = false;
                    oIMPControl.open(gMediaFullName);
                }
                else
                {
                    oIMPControl.Visible = false;
                    oWMPlayer.Visible = true;
                    oWMPlayer.URL = gMediaFullName;
                }
            }

            if (gPlayerType == 0)
            {
                if ("Running".Equals(oIMPControl.getPlayState()))
                {
                    double dMediaSinc = oIMPControl.getMediaPostion();
                    int nMediaSinc = Convert.ToInt32(dMediaSinc * 1000);
                    string currMatchedString = "";
                    otbSincMeter.Text = nMediaSinc.ToString();

                    // The preview is rebuilt only when the matched caption text differs from the
                    // last one shown.
                    currMatchedString = getSincText(nMediaSinc);
                    if (!gPreviewText.Equals(currMatchedString))
                    {
                        this.previewWithParsed(currMatchedString);
                        gPreviewText = currMatchedString;
                    }
                    if (gIsPlaying == false)
                    {
                        this.toolStripButtonPlayStop.Image = Properties.Resources.control_pause_blue;
                        this.gIsPlaying = true;
                    }
                }
                else
                {
                    if (gIsPlaying == true)
                    {
                        this.toolStripButtonPlayStop.Image = Properties.Resources.control_play_blue;
                        this.gIsPlaying = false;
                    }
                }

                if (!gPlayState.Equals(oIMPControl.getPlayState()))
                {
                    gPlayState = oIMPControl.getPlayState();
                    // For the Windows Media Player control the state names begin with "wmpps", so
                    // "wmppsPlaying" shows as "Playing".
                    toolStripStatusLabelMediaState.Text = "Media : " + gPlayState.Replace("wmpps", "");
                }
            }
            else
            {
                if (oWMPlayer.playState == WMPPlayState.wmppsPlaying)
                {
                    double dMediaSinc = oWMPlayer.Ctlcontrols.currentPosition;
                    int nMediaSinc = Convert.ToInt32(dMediaSinc * 1000);
                    string currMatchedString = "";
                    otbSincMeter.Text = nMediaSinc.ToString();

                    currMatchedString = getSincText(nMediaSinc);
                    if (!gPreviewText.Equals(currMatchedString))
                    {
                        this.previewWithParsed(currMatchedString);
                        gPreviewText = currMatchedString;
                    }
                    if (gIsPlaying == false)
                    {
                        this.toolStripButtonPlayStop.Image = Properties.Resources.control_pause_blue;
                        this.gIsPlaying = true;
                    }
                }
                else
                {
                    if (gIsPlaying == true)
                    {
                        this.toolStripButtonPlayStop.Image = Properties.Resources.control_play_blue;
                        this.gIsPlaying = false;
                    }
                }

                if (!gPlayState.Equals(oWMPlayer.playState.ToString()))
                {
                    gPlayState = oWMPlayer.playState.ToString();
                    toolStripStatusLabelMediaState.Text = "Media : " + gPlayState.Replace("wmpps", "");
                }
            }


        }

        private void buttonSincMove_Click(object sender, EventArgs e)
        {
            double dCurruntSinc = Convert.ToDouble(otbMoveTo.Text);
            moveToSinc(dCurruntSinc);
        }

        /// <summary>
        /// Time and row of the last match. They let a later lookup at a larger time start two rows
        /// back instead of at row 0; a time that is earlier or 0 scans from the start.
        /// </summary>
        private int gPreviewTime = 0;
        private int gPreviewIndex = 0;
        /// <summary>
        /// Returns the text of the last timed row whose time is at or below nSinc. The loop finds
        /// the first timed row whose time is at or above nSinc, then walks back to the nearest row
        /// at or below it. With rows at 1000 "A", 3000 "B" and 5000 "C", 3500 gives "B" and 3000
        /// gives "B". A time past the last row, or before the first, gives "".
        /// </summary>
        private string getSincText(int nSinc)
        {
            string result = "";
            int gapA = 0;
            int gapB = 0;
            int sincB = 0;
            int sincA = 0;

            if (gCaptionData != null)
            {
                if (gPreviewTime != 0 && gPreviewTime < nSinc)
                {
                    gapA = Math.Max(gPreviewIndex - 2, 0);
                }

                // Rows are assumed to be in ascending time order, which the sinc check menu
                // verifies.
                for (int i = gapA; i < gCaptionData.GetLength(0); i++)
                {
                    if (!"0".Equals(gCaptionData[i, 0]))
                    {
                        sincB = Convert.ToInt32(gCaptionData[i, 1]);
                        if (nSinc <= sincB)
                        {
                            for (int j = i; j >= 0; j--)
                            {
                                if (!"0".Equals(gCaptionData[j, 0]))
                                {
                                    sincA = Convert.ToInt32(gCaptionData[j, 1]);
                                    if (nSinc >= sincA)
                                    {
                                        result = gCaptionData[j, 2];
                                        gPreviewIndex = j;
                                        gPreviewTime = nSinc;
                                        return result;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Applies Utils.adjustSinc with the adjust box's offset to every line touched by the
        /// selection. It rejoins them with "\n", replaces the whole lines and reselects the block
        /// so that the adjustment can be repeated. Without a selection it does nothing, and text in
        /// the box that is not a number throws.
        /// </summary>
        private void toolStripButtonSincAdjust_Click(object sender, System.EventArgs e)
        {
            int sp = rtbCaption.SelectionStart;
            // The selected text gives the end, since Mono's SelectionLength counts each line
            // break twice.
            int ep = sp + rtbCaption.SelectedText.Length;
            int startLine = rtbCaption.GetLineFromCharIndex(sp);
            int endLine = rtbCaption.GetLineFromCharIndex(ep);
            string[] lines = rtbCaption.Lines;
            string adjustedSinc = "";
            if (rtbCaption.SelectionLength > 0)
            {
                for (int i = startLine; i < endLine + 1; i++)
                {
                    adjustedSinc += Utils.adjustSinc(lines[i], Convert.ToInt32(toolStripTextBoxSincAdjust.Text), gCaptionLang);
                    if (i < endLine)
                    {
                        adjustedSinc += "\n";
                    }
                }
                // Whole lines are replaced, from the start of the first selected line to the end
                // of the last, so partly selected lines are adjusted completely.
                rtbCaption.SelectionStart = rtbCaption.GetFirstCharIndexFromLine(startLine);
                rtbCaption.SelectionLength = (rtbCaption.GetFirstCharIndexFromLine(endLine) - rtbCaption.SelectionStart) + lines[endLine].Length;
                rtbCaption.SelectedText = adjustedSinc;
                rtbCaption.SelectionStart = rtbCaption.GetFirstCharIndexFromLine(startLine);
                rtbCaption.SelectionLength = (rtbCaption.GetFirstCharIndexFromLine(endLine) - rtbCaption.SelectionStart) + lines[endLine].Length;
            }
        }

        /// <summary>
        /// An empty or null state is derived from the unsaved flag as "Modified" or "-"; any other
        /// text is shown as given.
        /// </summary>
        private void setCaptionState(string strCaptionState)
        {
            if (strCaptionState == null || "".Equals(strCaptionState))
            {
                if (rtbCaption.Modified)
                {
                    strCaptionState = "Modified";
                }
                else
                {
                    strCaptionState = "-";
                }
            }

            toolStripStatusLabelCaptionState.Text = "Caption : " + strCaptionState;
        }

        /// <summary>
        /// Runs every SaveInterval milliseconds. While the caption is modified, it writes backups
        /// beside the executable and, when a caption path exists, beside the caption file. It then
        /// restores the previous status text. The unsaved flag is not cleared, so the backups
        /// repeat on each tick until a real save.
        /// </summary>
        private void oTimerMin_Tick(object sender, EventArgs e)
        {
            // 수정되었을때만 Backup 실행
            if (rtbCaption.Modified == true)
            {
                string state = toolStripStatusLabelCaptionState.Text.Replace("Caption : ", "");
                setCaptionState("Saving...");
                Assembly assem = Assembly.GetExecutingAssembly();
                string exePath = assem.Location;
                exePath = Path.GetDirectoryName(exePath);
                rtbCaption.SaveFile(Path.Combine(exePath, gSavedTempFileName), RichTextBoxStreamType.PlainText);

                if (!string.IsNullOrEmpty(gCaptionFileName))
                {
                    string captionFilePath = Path.GetDirectoryName(gCaptionFileName);
                    rtbCaption.SaveFile(Path.Combine(captionFilePath, gTempFileName), RichTextBoxStreamType.PlainText);
                }
                
                setCaptionState(state);
            }
        }

        /// <summary>
        /// After the modal Options dialog closes, the correction is reloaded and the quick setting
        /// boxes are refilled from settings.
        /// </summary>
        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigForm frmConfig = new ConfigForm();
            frmConfig.ShowDialog();
            gSincAdjust = Convert.ToInt16(Settings.Default.nSincCorrect);
            // Mono's bindings don't refresh the quick settings, and its close validates them back.
            otbFRGap.Text = Settings.Default.nFRTime;
            otbSincCorrect.Text = Settings.Default.nSincCorrect;
        }

        /// <summary>
        /// Searches forward from one past the caret, so that repeated finds step through the
        /// matches. When nothing is found, it offers to wrap to the start. RichTextBoxFinds.None
        /// lacks MatchCase, so letter case is ignored. Text of length 0 or 1 is not searched.
        /// </summary>
        private void findInCaption(String strFind)
        {
            RichTextBoxFinds search = RichTextBoxFinds.None;
            if (rtbCaption.TextLength > 1)
            {
                // The start is capped at the text length, since Find rejects a start past the end.
                int findStart = Math.Min(rtbCaption.SelectionStart + 1, rtbCaption.TextLength);
                this.gFindPosition = this.rtbCaption.Find(strFind, findStart, search);
                if (this.gFindPosition < 0)
                {
                    if (MessageBox.Show(Properties.Settings.Default.textEndOfFind, "", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        this.gFindPosition = this.rtbCaption.Find(strFind, 0, search);
                    }
                }
                if (this.gFindPosition > -1)
                {
                    // Find selects the match on Windows only, so it is selected here as well.
                    this.rtbCaption.Select(this.gFindPosition, strFind.Length);
                }
            }
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            this.findInCaption(toolStripTextBoxFind.Text);            
        }

        private void toolStripTextBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.findInCaption(toolStripTextBoxFind.Text); 
            }
        }

        /// <summary>
        /// Replaces the current selection only after a successful find at a position above 0, then
        /// finds the next match. Otherwise it resets the position and just finds. A match at index
        /// 0 fails the &gt; 0 test, so that click only runs a find.
        /// </summary>
        private void toolStripButtonReplace_Click(object sender, EventArgs e)
        {
            if (this.gFindPosition > 0 && rtbCaption.SelectionLength > 0)
            {
                this.rtbCaption.SelectedText = toolStripTextBoxReplace.Text;
                this.findInCaption(toolStripTextBoxFind.Text);
            }
            else
            {
                this.gFindPosition = 0;
                this.findInCaption(toolStripTextBoxFind.Text);
            }
        }

        /// <summary>
        /// Enter in the replace box behaves like the Replace button.
        /// </summary>
        private void toolStripTextBoxReplace_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (this.gFindPosition > 0 && rtbCaption.SelectionLength > 0)
                {
                    this.rtbCaption.SelectedText = toolStripTextBoxReplace.Text;
                    this.findInCaption(toolStripTextBoxFind.Text);
                }
                else
                {
                    this.gFindPosition = 0;
                    this.findInCaption(toolStripTextBoxFind.Text);
                }
            }
        }

        /// <summary>
        /// Replaces every occurrence in the whole text after a confirmation. string.Replace is
        /// ordinal and case-sensitive, unlike Find. The empty check matters because Replace throws
        /// on an empty search string.
        /// </summary>
        private void toolStripButtonReplaceAll_Click(object sender, EventArgs e)
        {
            if (toolStripTextBoxFind.Text.Length > 0)
            {
                if (DialogResult.Yes == System.Windows.Forms.MessageBox.Show(Settings.Default.textReplaceConfirm,
                    "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo))
                {
                    rtbCaption.SelectionStart = 0;
                    rtbCaption.SelectionLength = rtbCaption.TextLength;
                    this.rtbCaption.SelectedText = this.rtbCaption.SelectedText.Replace(toolStripTextBoxFind.Text, toolStripTextBoxReplace.Text);
                    // Select, since Mono's SelectionStart re-applies the last SelectionLength.
                    rtbCaption.Select(this.gFindPosition + 1, 0);
                }
            }
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            this.saveCaptionToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Puts the focus in the editor when its control loads; the null check covers rtbCaption
        /// not yet being assigned.
        /// </summary>
        private void oLinedEditor_Load(object sender, EventArgs e)
        {
            if (rtbCaption != null)
            {
                rtbCaption.Focus();
            }
        }

        /// <summary>
        /// The F/R gap must be a whole number, which may pass 32767, since the Options dialog
        /// stores up to 60000. A value of 0 or text that cannot be parsed is not stored.
        /// </summary>
        private void otbFRGap_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            int nValue = 0;
            try
            {
                nValue = Convert.ToInt32(otbFRGap.Text);
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(Settings.Default.textIntValidate+"\n"+err.Message);
                otbFRGap.Focus();
            }
            finally
            {
                // The finally block also runs after a parse error, but nValue is then still 0, so
                // bad text is not stored.
                if (nValue != 0)
                {
                    Settings.Default.nFRTime = otbFRGap.Text;
                }
            }
        }

        /// <summary>
        /// The correction must fit Int16, -32768..32767. For example, "-500" sets gSincAdjust to
        /// -500, while 0 or text that cannot be parsed is neither applied nor stored.
        /// </summary>
        private void otbSincCorrect_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int nValue = 0;
            try
            {
                nValue = Convert.ToInt16(otbSincCorrect.Text);
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(Settings.Default.textIntValidate + "\n" + err.Message);
                otbSincCorrect.Focus();
            }
            finally
            {
                if (nValue != 0)
                {
                    gSincAdjust = Convert.ToInt16(otbSincCorrect.Text);
                    Settings.Default.nSincCorrect = otbSincCorrect.Text;
                }
            }
        }

        /// <summary>
        /// The box's binding has already written the text into the setting, so only the copy used
        /// for new tags is refreshed here.
        /// </summary>
        private void otbLang_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            gCaptionLang = Settings.Default.captionLanguage;
        }

        private void aboutLORBEFENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm frm = new AboutForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Clears only the IMP control and drops the media name from the title. gMediaFullName is
        /// kept, so a later player switch reopens that file.
        /// </summary>
        private void toolStripButtonClearMedia_Click(object sender, EventArgs e)
        {
            
            try
            {
                oIMPControl.FileName = "";
                oIMPControl.CloseInterface();
                oIMPControl.Refresh();
                this.Text = "LORBEFEN :  / " + Utils.getFileName(gCaptionFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                toolStripStatusLabelMessage.Text = ex.ToString();
            }
        }

        /// <summary>
        /// The toolbar steps are fixed at 100 ms, the same as the plus and minus keys.
        /// </summary>
        private void toolStripButtonPlusSinc_Click(object sender, EventArgs e)
        {
            this.plusSincTime(100);
        }

        private void toolStripButtonMinusSinc_Click(object sender, EventArgs e)
        {
            this.plusSincTime(-100);
        }

        /// <summary>
        /// Asks about unsaved changes. It then loads DefaultCaption.ini from the executable's
        /// folder on Yes or empties the editor on No. The caption path is cleared either way, so
        /// the next Save asks for a path.
        /// </summary>
        private void newCaptionNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            try
            {
                // 현재 Caption이 저장이 안되어 있으면 체크한다
                if (rtbCaption.Modified == true)
                {
                    result = System.Windows.Forms.MessageBox.Show(Settings.Default.textModNotice,
                        "New", System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        saveCaptionToolStripMenuItem_Click(sender, e);
                        return;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // Sample을 불러올지 아니면 새로 만들지 물음
                result = System.Windows.Forms.MessageBox.Show(Settings.Default.textLoadDefault,
                        "New", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Assembly assem = Assembly.GetExecutingAssembly();
                    string exePath = assem.Location;
                    exePath = Path.GetDirectoryName(exePath);
                    rtbCaption.LoadFile(Path.Combine(exePath, "DefaultCaption.ini"), RichTextBoxStreamType.PlainText);
                    // Mono's LoadFile drops the file's last line break, so it is put back.
                    if (File.ReadAllText(Path.Combine(exePath, "DefaultCaption.ini")).EndsWith("\n"))
                    {
                        rtbCaption.Text += "\n";
                    }
                    gCaptionFileName = "";
                }
                else if(result == DialogResult.Cancel)
                {
                    return; //작업취소
                }
                else
                {
                    rtbCaption.Text = "";
                    gCaptionFileName = "";
                }

                // 자막 데이터 파싱
                this.gCaptionData = Utils.parseCaptionLines(this.rtbCaption);
                // 제목 표시줄 설정
                this.Text = "LORBEFEN : " + Utils.getFileName(oIMPControl.FileName) + " / " + Utils.getFileName(gCaptionFileName);
                // 자막 상태변경: New
                setCaptionState("New");
                // 자막 데이터 색 표시
                this.colorizeBase(this.rtbCaption);
                // Mono keeps the flag when the text is replaced.
                rtbCaption.Modified = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbCaption.Undo();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbCaption.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbCaption.Paste();
        }

        private void sincAdjustToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButtonSincAdjust_Click(sender, e);
        }

        /// <summary>
        /// Handles the keys of the Windows Media Player control; its key code is cast to Keys
        /// without modifiers, and only play, rewind and the first forward key are handled.
        /// </summary>
        private void oMediaPlayer_KeyDownEvent(Object sender, AxWMPLib._WMPOCXEvents_KeyDownEvent e)
        {
            if ((Keys)e.nKeyCode == Settings.Default.keyWMPlay)
            {
                WMPPlayPause();
            }
            else if ((Keys)e.nKeyCode == Settings.Default.keyWMRewind)
            {
                moveToBack();
            }
            else if ((Keys)e.nKeyCode == Settings.Default.keyWMForward)
            {
                moveToForward();
            }
        }

        /// <summary>
        /// The preview box is read-only, so it forwards only the player keys, compared with their
        /// modifiers, and suppresses them.
        /// </summary>
        private void oebPreview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Settings.Default.keyWMPlay)
            {
                if (gPlayerType == 0)
                {
                    this.IMPPlayPause();
                }
                else
                {
                    this.WMPPlayPause();
                }
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == (Settings.Default.keyWMRewind))
            {
                this.moveToBack();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == (Settings.Default.keyWMForward))
            {
                this.moveToForward();
                e.SuppressKeyPress = true;
            }
      
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbCaption.Redo();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbCaption.Cut();
        }

        /// <summary>
        /// Close raises FormClosing, so onFormClose still asks about unsaved changes.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Splits one recent entry on '|'; a null entry gives null.
        /// </summary>
        private String[] parseResentFile(String setName)
        {
            String[] temp = null;
            try
            {
                if (setName != null)
                {
                    temp = setName.Split('|');
                }
            }
            catch
            {
                temp = null;
            }
            return temp;
        }

        /// <summary>
        /// Reparses the caption and checks that the times of the timed rows rise strictly. The
        /// first time that is not above the previous one shows a message and moves the caret to the
        /// line with that row's index. For example, 1000, 3000, 3000 flags the third row. prevSinc
        /// starts at -1, so a first time of 0 passes.
        /// </summary>
        private void sincCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int prevSinc = -1;
            int currSinc = 0;
            int isErr = 0;
            gCaptionData = Utils.parseCaptionLines(this.rtbCaption);
            if (this.gCaptionData != null)
            {
                for (int i = 0; i < gCaptionData.GetLength(0); i++)
                {
                    if (!"0".Equals(gCaptionData[i, 0]))
                    {
                        currSinc = Convert.ToInt32(gCaptionData[i, 1]);
                        if (prevSinc >= currSinc)
                        {
                            isErr++;
                            MessageBox.Show(Properties.Settings.Default.textSincCheckFound);
                            // Select, since Mono's SelectionStart re-applies the last SelectionLength.
                            rtbCaption.Select(rtbCaption.GetFirstCharIndexFromLine(i), 0);
                            break;
                        }
                        prevSinc = currSinc;
                    }
                }

                if (isErr < 1)
                {
                    MessageBox.Show(Properties.Settings.Default.textSincCheckNotFound);
                }
            }
        }

        /// <summary>
        /// Exports the caption as SubRip. Timed rows are copied into arrSubRip from index 1,
        /// leaving row 0 empty. Each row with real text becomes a cue that ends at the next row's
        /// time, so "&amp;nbsp;" end rows only supply end times. Progress runs 0..30 while copying
        /// and 30..100 while building the text.
        /// </summary>
        private void exportSrtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[,] arrSubRip = null;
            int indexSubRip = 1;
            int cueNumber = 1;
            string resultTempSubRip = "";
            string start, end;
           
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Value = 0;
            try
            {
                if (rtbCaption.Lines.GetLength(0) < 1)
                {
                    MessageBox.Show(Properties.Settings.Default.textEmpty);
                    this.toolStripProgressBar1.Visible = false;
                    return;
                }
                gCaptionData = Utils.parseCaptionLines(this.rtbCaption);
                // The array is sized for all parsed rows, so the slots after the last timed row
                // stay null.
                arrSubRip = new string[gCaptionData.GetLength(0), 3];
                for (int i = 0; i < gCaptionData.GetLength(0); i++)
                {
                    if (!"0".Equals(gCaptionData[i, 0]))
                    {
                        arrSubRip[indexSubRip, 0] = gCaptionData[i, 0];
                        arrSubRip[indexSubRip, 1] = gCaptionData[i, 1];
                        arrSubRip[indexSubRip, 2] = gCaptionData[i, 2];
                        indexSubRip++;
                        this.toolStripProgressBar1.Value = 30 * i / gCaptionData.GetLength(0);
                    }
                }
                toolStripProgressBar1.Value = 30;
                // The bound leaves room for i + 1, so every cue has a next row to read its end
                // time from.
                for (int i = 1; i < (arrSubRip.GetLength(0)-1); i++)
                {   
                    if (!String.IsNullOrEmpty(arrSubRip[i, 2]) && !"&nbsp;".Equals(arrSubRip[i, 2]))
                    {
                        start = Utils.getSrtFormatTime(arrSubRip[i, 1]);
                        end = Utils.getSrtFormatTime(arrSubRip[i+1, 1]);
                        // An empty end time, as from a null trailing row, skips the cue, so the
                        // cue numbers stay consecutive.
                        if (!string.IsNullOrEmpty(end))
                        {
                            resultTempSubRip = resultTempSubRip + cueNumber + "\r\n";
                            cueNumber++;
                            resultTempSubRip = resultTempSubRip + start + " --> " + end + "\r\n";
                            // All four casings of the line-break tag become CRLF, and a blank line
                            // separates the cues.
                            resultTempSubRip = resultTempSubRip
                                + arrSubRip[i, 2].Replace("<BR>", "\r\n").Replace("<br>", "\r\n").Replace("<Br>", "\r\n").Replace("<bR>", "\r\n")
                                + "\r\n\r\n";
                        }
                    }
                    toolStripProgressBar1.Value = 100 * i / arrSubRip.GetLength(0);
                }
                toolStripProgressBar1.Value = 100;
                SaveFileDialog fd = this.saveExportSrtFileDialog;
                // The suggested name swaps ".smi" for ".srt" in the caption path; an unsaved
                // caption suggests an empty name.
                fd.FileName = gCaptionFileName.Replace(".smi", ".srt");
                DialogResult result = fd.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    // Encoding.UTF8 writes a byte order mark at the start of the file, and
                    // WriteLine adds one more line break at the end.
                    System.IO.StreamWriter writer = new System.IO.StreamWriter(fd.FileName, false, Encoding.UTF8);
                    writer.WriteLine(resultTempSubRip);
                    writer.Close();
                    MessageBox.Show(fd.FileName + " " + Properties.Settings.Default.textExportComplete);
                }
            }
            catch(Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            this.toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Spell-checks the text from "&lt;body" to the end in a hidden Word document. After Word's
        /// spelling dialog it writes the checked text back over that selection. Word is started
        /// before any check and always quits without saving, and the caret is put back where it
        /// was.
        /// </summary>
        private void SpellCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //Open a Word document.
                Microsoft.Office.Interop.Word.Application wdApp = new ApplicationClass();
                string body = "";
                int bodyStart = rtbCaption.Text.IndexOf(@"<body", StringComparison.CurrentCultureIgnoreCase);
                int currentSelection = rtbCaption.SelectionStart;
                // The selection runs from the body tag to the end of the text, and the corrected
                // text replaces exactly this selection below.
                rtbCaption.SelectionStart = Math.Max(bodyStart, 0);
                rtbCaption.SelectionLength = rtbCaption.TextLength;
                body = rtbCaption.SelectedText;
                // bodyStart must be above 1; when the body tag is missing or lies at the very
                // start, nothing is checked.
                if (rtbCaption.Text.Length > 0 && bodyStart > 1)
                {
                    wdApp.Visible = false;

                    //Add a new document.
                    object oMissing = System.Reflection.Missing.Value;
                    object oTemplate = System.Reflection.Missing.Value;
                    object oNewTemplate = System.Reflection.Missing.Value;
                    object bDocType = true;
                    Microsoft.Office.Interop.Word._Document oDoc = wdApp.Documents.Add(ref oMissing, ref oTemplate, ref oNewTemplate, ref bDocType);

                    //윈도에 편집중인 텍스트를 넣는다
                    oDoc.Words.First.InsertBefore(body);
                    ProofreadingErrors wrongSpells = oDoc.SpellingErrors;
                    int wrongSpellCount = wrongSpells.Count;
                    object missing = System.Reflection.Missing.Value;
                    oDoc.CheckSpelling(ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                    object t0 = 0;
                    // The range stops one character short, which drops the paragraph mark that
                    // ends every Word document.
                    object t1 = oDoc.Characters.Count - 1;
                    rtbCaption.SelectedText = oDoc.Range(ref t0, ref t1).Text;
                }
                else
                {
                    MessageBox.Show(Properties.Settings.Default.textEmpty);
                }

                // 문서 닫기.
                object saveChanges = false;
                object miss = Type.Missing;
                wdApp.Quit(ref saveChanges, ref miss, ref miss);

                // Select, since Mono's SelectionStart re-applies the last SelectionLength.
                rtbCaption.Select(currentSelection, 0);
            }
            catch (Exception ew)
            {
                MessageBox.Show(ew.Message);
            }
        }
        
    }
}

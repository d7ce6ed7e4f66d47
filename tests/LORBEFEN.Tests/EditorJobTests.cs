/*
 * Each test drives LORBEFENForm and its players through their controls, key presses, menu items
 * and handler names, then checks the editor text, caret, status labels, private fields, files and
 * Settings.Default. Caption and media files are written fresh inside each test, so every check
 * starts from known content. The program folder holds fixed files the form reads or writes:
 * DefaultCaption.ini, which New loads, and _LORBEFENSavedTemp.smi, the copy of an edited save,
 * which each test that checks the copy deletes first. The player choice comes from
 * Settings.Default.settingPlayerType, and oTimer_Tick is called directly wherever a test needs a
 * change of player or a preview update to happen at once. Times pass between the form and the
 * players in two units: SYNC tags and settings hold milliseconds, the IMP player seconds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenreVo;
using LORBEFEN;
using LORBEFEN.Properties;
using Xunit;

/// <summary>
/// One test for each job of the editor, through LORBEFENForm as Program starts it.
/// </summary>
public class EditorJobTests
{
    /// <summary>
    /// A file path in the folder of the assembly that holds LORBEFENForm, where the program's own
    /// files sit.
    /// </summary>
    private static string ProgramFile(string name)
    {
        return Path.Combine(Path.GetDirectoryName(typeof(LORBEFENForm).Assembly.Location), name);
    }

    /// <summary>The settings file that Save wrote last.</summary>
    private static string UserConfig()
    {
        // Of all user.config files under LocalApplicationData, the one with the latest write time
        // wins; with no such file the result is null.
        string newest = null;
        foreach (string file in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
        {
            if (newest == null || File.GetLastWriteTimeUtc(file) > File.GetLastWriteTimeUtc(newest))
            {
                newest = file;
            }
        }
        return newest;
    }

    private static string State(LORBEFENForm form)
    {
        return UI.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelCaptionState").Text;
    }

    private static IMPControl.IMPControl Player(LORBEFENForm form)
    {
        return UI.Get<IMPControl.IMPControl>(form, "oIMPControl");
    }

    /// <summary>
    /// Checks the first screen and the layout of the top tool strips. The top panel must hold four
    /// strips, each within the panel's height. On each strip the items run left to right without
    /// overlap and end inside the strip's width. Text boxes are 100 pixels wide, and every other
    /// item has a nonzero width.
    /// </summary>
    [Fact]
    public void StartShowsMenusLabelsEditorAndTheChosenPlayer()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            Assert.Equal("File", UI.Get<ToolStripMenuItem>(form, "fileToolStripMenuItem").Text);
            Assert.Equal("Sync correction (ms)", UI.Get<Label>(form, "labelSincCorrection").Text);
            Assert.Equal("Quick Settings", UI.Get<GroupBox>(form, "groupBoxQuickSetting").Text);
            Assert.True(UI.Get<CRichTextBox>(form, "oLinedEditor").Visible);
            Assert.True(Player(form).Visible);
            Assert.Equal("Caption : Blank", State(form));
            ToolStripPanel top = UI.Get<ToolStripContainer>(form, "toolStripContainerMain").TopToolStripPanel;
            Assert.Equal(4, top.Controls.Count);
            foreach (ToolStrip strip in top.Controls)
            {
                Assert.True(strip.Bottom <= top.Height, strip.Name);
                int right = 0;
                foreach (ToolStripItem item in strip.Items)
                {
                    Assert.True(item.Bounds.X >= right && item.Bounds.Right <= strip.Width, item.Name);
                    Assert.True(item is ToolStripTextBox ? item.Width == 100 : item.Width > 0, item.Name);
                    right = item.Bounds.Right;
                }
            }
            form.Dispose();

            // With 1 the Windows Media Player control is expected visible and the IMP player
            // hidden, the reverse of the first form.
            form = UI.Editor(1);
            Assert.True(UI.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "oWMPlayer").Visible);
            Assert.False(Player(form).Visible);
        });
    }

    [Fact]
    public void NewCaptionAsksToSaveThenLoadsTheDefaultTemplate()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = "edited";
            box.Modified = true;
            // The edited text leads to a save question, answered No, and then the template
            // question, answered Yes, in that order.
            UI.Answer(UI.Reply(DialogResult.No), UI.Reply(DialogResult.Yes));
            UI.Perform(form, "newCaptionNToolStripMenuItem");
            Assert.Equal(new[] { "The caption has changed. Save it?", "Load the default caption?" }, UI.Shown);
            // Yes to the template makes the editor text equal to DefaultCaption.ini, which must
            // hold the .KRCC class, and the title shows empty media and caption names.
            Assert.Equal(File.ReadAllText(ProgramFile("DefaultCaption.ini")), box.Text);
            Assert.Contains(".KRCC", box.Text);
            Assert.Equal("Caption : New", State(form));
            Assert.Equal("LORBEFEN :  / ", form.Text);

            // The second New, answered No, clears the editor. The count of three shows that the
            // box, left unmodified by the template load, asked no save question this time.
            UI.Answer(UI.Reply(DialogResult.No));
            UI.Perform(form, "toolStripButtonNewCaption");
            Assert.Equal("", box.Text);
            Assert.Equal(3, UI.Shown.Count);
        });
    }

    [Fact]
    public void OpenCaptionLoadsParsesAndColoursTheFile()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            string path = UI.Temp("open.smi");
            File.WriteAllText(path, UI.Caption + "\n");
            box.Text = "edited";
            box.Modified = true;
            UI.Answer(UI.Reply(DialogResult.No), UI.Pick(path));
            // Ctrl+O on an edited caption first asks to save, answered No, and then opens the
            // chosen file.
            UI.Press(box, Keys.Control | Keys.O);
            Assert.Equal(UI.Caption + "\n", box.Text);
            Assert.Equal("Caption : -", State(form));
            Assert.Equal("LORBEFEN :  / open.smi", form.Text);
            // Row 2, the first SYNC line, joins the next line directly: its text ends with <br>,
            // so "World" follows with no space between them.
            Assert.Equal("<font color=red>Red</font> text<br>World", UI.Get<string[,]>(form, "gCaptionData")[2, 2]);
            box.Select(box.Text.IndexOf("<SYNC"), 1);
            // SYNC tags are coloured RGB 80, 0, 80 once the file is parsed.
            Assert.Equal(Color.FromArgb(80, 0, 80), box.SelectionColor);
        });
    }

    [Fact]
    public void SaveGoesToSaveAsWithoutAPathAndKeepsACopyOfAnEditedSave()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            string path = UI.Temp("save.smi");
            string copy = ProgramFile("_LORBEFENSavedTemp.smi");
            File.Delete(copy);
            box.Text = UI.Caption;
            UI.Answer(UI.Pick(path));
            // The box has text but no file name, so Save goes to Save As, and the picked path
            // becomes the caption file and the title's caption name.
            UI.Perform(form, "saveCaptionToolStripMenuItem");
            Assert.Equal(UI.Caption, File.ReadAllText(path));
            Assert.Equal("LORBEFEN :  / save.smi", form.Text);
            Assert.Equal("Caption : Saved", State(form));

            box.AppendText("\nmore");
            box.Modified = true;
            // Ctrl+S now saves straight to the known path. Because the box was modified, the same
            // text must also land in _LORBEFENSavedTemp.smi beside the program.
            UI.Press(box, Keys.Control | Keys.S);
            Assert.EndsWith("more", File.ReadAllText(path));
            Assert.EndsWith("more", File.ReadAllText(copy));
            Assert.Equal("Caption : Saved", State(form));
        });
    }

    [Fact]
    public void TimedBackupWritesBothCopiesOnlyWithUnsavedEdits()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            string path = UI.Temp("backup.smi");
            string copy = ProgramFile("_LORBEFENSavedTemp.smi");
            string beside = Path.Combine(Path.GetDirectoryName(path), "_LORBEFENTemp.smi");
            // A caption path is set directly, so the backup has a folder for its second copy,
            // _LORBEFENTemp.smi.
            UI.Set(form, "gCaptionFileName", path);
            box.Text = "draft";
            box.Modified = false;
            File.Delete(copy);
            File.Delete(beside);
            // 300000 ms is five minutes between backups.
            Assert.Equal(300000, UI.Get<Timer>(form, "oTimerMin").Interval);
            // Unmodified text gives no backup, so the program-folder copy must still be missing.
            UI.Call(form, "oTimerMin_Tick", form, EventArgs.Empty);
            Assert.False(File.Exists(copy));

            box.Modified = true;
            string state = State(form);
            // With edits, one tick writes both copies and leaves the caption state label as it
            // was, so a backup never reads as a save.
            UI.Call(form, "oTimerMin_Tick", form, EventArgs.Empty);
            Assert.Equal(state, State(form));
            Assert.Equal("draft", File.ReadAllText(copy));
            Assert.Equal("draft", File.ReadAllText(beside));
        });
    }

    [Fact]
    public void OpenMediaGoesToTheChosenPlayerAndClearMediaEmptiesIt()
    {
        UI.Run(() =>
        {
            // A 10-second WAV shared by both halves of the test.
            string wav = UI.Wav("media.wav", 10);
            LORBEFENForm form = UI.Editor();
            UI.Answer(UI.Pick(wav));
            // Ctrl+M opens media into the IMP player, whose file name fills the first half of the
            // title.
            UI.Press(UI.Box(form), Keys.Control | Keys.M);
            Assert.Equal(wav, Player(form).FileName);
            Assert.Equal("LORBEFEN : media.wav / ", form.Text);
            UI.Perform(form, "toolStripButtonClearMedia");
            Assert.Equal("", Player(form).FileName);
            Assert.Equal("LORBEFEN :  / ", form.Text);
            // One item shows across the open and clear steps: the file choice. Clearing media asks
            // nothing.
            Assert.Single(UI.Shown);
            form.Dispose();

            form = UI.Editor(1);
            UI.Answer(UI.Pick(wav));
            // With player type 1 the same menu item fills the Windows Media Player URL, and
            // playback starts without a separate play call.
            UI.Perform(form, "openMediaFileToolStripMenuItem");
            AxWMPLib.AxWindowsMediaPlayer wmp = UI.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "oWMPlayer");
            Assert.Equal(wav, wmp.URL);
            Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, wmp.playState);
        });
    }

    [Fact]
    public void PlaybackKeysAndButtonsMoveTheIMPPlayer()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            IMPControl.IMPControl imp = Player(form);
            // A 20-second file, long enough for every seek below to land before the end.
            imp.open(UI.Wav("play.wav", 20));
            box.Text = "<SYNC Start=12000><P Class=KRCC>Hi";

            // F2 toggles between running and paused.
            UI.Press(box, Keys.F2);
            Assert.Equal("Running", imp.getPlayState());
            UI.Press(box, Keys.F2);
            Assert.Equal("Paused", imp.getPlayState());
            // F4 seeks forward and F3 back by the default step, 5 seconds by these ranges. F3
            // after 5 seconds lands near 0, and Shift+F4 is also forward.
            UI.Press(box, Keys.F4);
            Assert.InRange(imp.getMediaPostion(), 5, 5.3);
            UI.Press(box, Keys.F3);
            Assert.InRange(imp.getMediaPostion(), 0, 0.3);
            UI.Press(box, Keys.Shift | Keys.F4);
            Assert.InRange(imp.getMediaPostion(), 5, 5.3);
            // F7 seeks to the caret line's SYNC time: Start=12000 gives 12 seconds.
            UI.Press(box, Keys.F7);
            Assert.InRange(imp.getMediaPostion(), 12, 12.3);
            UI.Get<TextBox>(form, "otbMoveTo").Text = "2500";
            // The move box takes milliseconds, so 2500 gives 2.5 seconds, and moving there leaves
            // the player running.
            UI.Click(form, "buttonSincMove_Click");
            Assert.InRange(imp.getMediaPostion(), 2.5, 2.8);
            Assert.Equal("Running", imp.getPlayState());

            // Stop resets the position to 0. Two forward steps and one rewind then give 5 seconds.
            UI.Click(imp, "btnStop_Click");
            Assert.Equal("Stopped", imp.getPlayState());
            Assert.Equal(0, imp.getMediaPostion());
            UI.Click(imp, "btnForward_Click");
            UI.Click(imp, "btnForward_Click");
            UI.Click(imp, "btnRewind_Click");
            Assert.Equal(5, imp.getMediaPostion(), 1);
            // The labels show 5 s as "5,000ms" and as minutes:seconds against the 20-second
            // length.
            Assert.Equal("5,000ms", UI.Get<Label>(imp, "labelPosition").Text);
            Assert.Equal("00:05 / 00:20", UI.Get<Label>(imp, "labelTime").Text);
            // A click on the media panel starts playback.
            UI.Call(imp, "panelMedia_MouseClick", imp, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("Running", UI.Get<Label>(imp, "labelState").Text);

            // After a volume of -1200, mute sets -10000 and a second mute restores -1200, so the
            // volume before muting is kept.
            UI.Get<TrackBar>(imp, "trackBarVolume").Value = -1200;
            UI.Click(imp, "trackBarVolume_Scroll");
            DirectShowLib.IBasicAudio audio = UI.Get<DirectShowLib.IBasicAudio>(imp, "gMediaAudio");
            int volume;
            UI.Click(imp, "pbtMute_Click");
            audio.get_Volume(out volume);
            Assert.Equal(-10000, volume);
            UI.Click(imp, "pbtMute_Click");
            audio.get_Volume(out volume);
            Assert.Equal(-1200, volume);
        });
    }

    [Fact]
    public void KeysPressedInEitherPlayerReachTheEditor()
    {
        UI.Run(() =>
        {
            string wav = UI.Wav("keys.wav", 10);
            LORBEFENForm form = UI.Editor();
            UI.Answer(UI.Pick(wav));
            UI.Perform(form, "openMediaFileToolStripMenuItem");
            // F2 pressed on the IMP player itself reaches the editor's key handling.
            UI.Press(Player(form), Keys.F2);
            Assert.Equal("Running", Player(form).getPlayState());

            // Switching the player type and ticking the timer moves the open file into the Windows
            // Media Player. Setting the URL starts playback, so F2 there then pauses.
            Settings.Default.settingPlayerType = 1;
            UI.Call(form, "oTimer_Tick", form, EventArgs.Empty);
            AxWMPLib.AxWindowsMediaPlayer wmp = UI.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "oWMPlayer");
            Assert.Equal(wav, wmp.URL);
            UI.Press(wmp, Keys.F2);
            Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, wmp.playState);
            // F4 from the Windows Media Player seeks 5 seconds too, read back through Ctlcontrols.
            UI.Press(wmp, Keys.F4);
            Assert.InRange(wmp.Ctlcontrols.currentPosition, 5, 5.3);
        });
    }

    [Fact]
    public void StampsStartAndEndTagsAtThePlayerTimePlusTheSyncCorrection()
    {
        UI.Run(() =>
        {
            // The correction is set before the form is created, so the form picks it up.
            Settings.Default.nSincCorrect = "-100";
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            Player(form).open(UI.Wav("stamp.wav", 10));
            // The player at 3 s with -100 ms of correction stamps Start=2900: 3000 - 100.
            Player(form).setMediaPosition(3);
            UI.Press(box, Keys.F5);
            // F5 on an empty box gives the tag line followed by two line breaks.
            Assert.Equal("<SYNC Start=2900><P Class=KRCC>\n\n", box.Text);
            box.Text = "Hello\nWorld\n\n\n\n";
            UI.Caret(box, 0);
            UI.Press(box, Keys.F5);
            Assert.Equal(new[] { "<SYNC Start=2900><P Class=KRCC>", "Hello", "World" }, new[] { box.Lines[0], box.Lines[1], box.Lines[2] });
            Assert.Equal(2, box.GetLineFromCharIndex(box.SelectionStart));
            UI.Caret(box, 0);
            UI.Press(box, Keys.F5);
            UI.Press(box, Keys.F5);
            Assert.Equal(new[] { "<SYNC Start=2900><P Class=KRCC>", "Hello", "<SYNC Start=2900><P Class=KRCC>", "World" }, new[] { box.Lines[0], box.Lines[1], box.Lines[2], box.Lines[3] });

            UI.Caret(box, 5);
            UI.Perform(form, "toolStripButtonAddCloseTag");
            Assert.Equal("<SYNC Start=2900><P Class=KRCC>&nbsp;", box.Lines[5]);
        });
    }

    [Fact]
    public void SyncTimesMoveByStepsAndTheSelectionByTheAdjustBox()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = UI.Caption;
            UI.Caret(box, 2);
            // F12 adds 100 ms to the caret line's SYNC tag: 1000 becomes 1100.
            UI.Press(box, Keys.F12);
            Assert.Equal("<SYNC Start=1100><P Class=KRCC><font color=red>Red</font> text<br>", box.Lines[2]);
            UI.Press(box, Keys.Control | Keys.Down);
            Assert.Equal(0, box.SelectionLength);
            UI.Caret(box, 2);
            // Two presses of the minus button take 100 ms each, so 1100 becomes 900.
            UI.Perform(form, "toolStripButtonMinusSinc");
            UI.Perform(form, "toolStripButtonMinusSinc");
            Assert.Equal("<SYNC Start=900><P Class=KRCC><font color=red>Red</font> text<br>", box.Lines[2]);

            box.Select(box.GetFirstCharIndexFromLine(2), box.GetFirstCharIndexFromLine(5) - box.GetFirstCharIndexFromLine(2) + 3);
            ContextMenu menu = UI.Get<ContextMenu>(form, "ctmCaption");
            UI.Call(menu, "OnPopup", EventArgs.Empty);
            Assert.Equal("distance", menu.MenuItems[0].Tag);
            // The distance item puts the first selected time minus the last into the adjust box:
            // 900 - 3000 gives -2100.
            menu.MenuItems[0].PerformClick();
            ToolStripTextBox adjust = UI.Get<ToolStripTextBox>(form, "toolStripTextBoxSincAdjust");
            Assert.Equal("-2100", adjust.Text);

            adjust.Text = "500";
            UI.Perform(form, "sincAdjustToolStripMenuItem");
            Assert.Equal("<SYNC Start=1400><P Class=KRCC><font color=red>Red</font> text<br>", box.Lines[2]);
            Assert.Equal("World", box.Lines[3]);
            Assert.Equal("<SYNC Start=3000><P Class=KRCC>&nbsp;", box.Lines[4]);
            Assert.Equal("<SYNC Start=3500><P Class=KRCC>Last", box.Lines[5]);
        });
    }

    [Fact]
    public void RemoveTagKeepsTheCaretLinesText()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = "<SYNC Start=1000><P Class=KRCC>Hello<br>\nWorld";
            UI.Caret(box, 0);
            // F8 on a SYNC line removes the SYNC and P tags and keeps the text. On an empty box it
            // changes nothing.
            UI.Press(box, Keys.F8);
            Assert.Equal("Hello<br>\nWorld", box.Text);
            box.Text = "";
            UI.Press(box, Keys.F8);
            Assert.Equal("", box.Text);
        });
    }

    [Fact]
    public void MovesToSyncLinesAndToTheNextBookmarkedLine()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = UI.Caption;
            UI.Caret(box, 0);
            UI.Press(box, Keys.Control | Keys.Down);
            UI.Press(box, Keys.Control | Keys.Down);
            Assert.Equal(4, box.GetLineFromCharIndex(box.SelectionStart));
            UI.Press(box, Keys.Control | Keys.Up);
            Assert.Equal(2, box.GetLineFromCharIndex(box.SelectionStart));

            CRichTextBox editor = UI.Get<CRichTextBox>(form, "oLinedEditor");
            FenreVoTests.Mark(editor, 6);
            UI.Press(box, Keys.F9);
            Assert.Equal(6, box.GetLineFromCharIndex(box.SelectionStart));
        });
    }

    [Fact]
    public void SyncCheckSaysWhenAllTimesAreInOrder()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            UI.Box(form).Text = UI.Caption;
            UI.Answer(UI.Reply(DialogResult.OK));
            // With the caption's times 1000, 2500 and 3000 rising, the check shows only the
            // message that all SYNC times are in order.
            UI.Perform(form, "sincCheckToolStripMenuItem");
            Assert.Equal(new[] { "All SYNC times are in order." }, UI.Shown);
        });
    }

    [Fact]
    public void ExportSrtWritesNumberedCuesThatEndAtTheNextTag()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            UI.Answer(UI.Reply(DialogResult.OK));
            // The first export has an empty editor. It shows one message, answered OK, and leaves
            // the progress bar hidden.
            UI.Perform(form, "exportSrtToolStripMenuItem");
            Assert.False(UI.Get<ToolStripProgressBar>(form, "toolStripProgressBar1").Visible);
            // A closing tag at 4000 before </BODY> gives the last cue its end time.
            UI.Box(form).Text = UI.Caption.Replace("</BODY>", "<SYNC Start=4000><P Class=KRCC>&nbsp;\n</BODY>");
            string path = UI.Temp("export.srt");
            UI.Answer(UI.Pick(path), UI.Reply(DialogResult.OK));
            UI.Perform(form, "exportSrtToolStripMenuItem");
            // Cues end at the next SYNC time. The &nbsp; tag at 2500 ends cue 1 and gets no cue of
            // its own, so the 3000 line is numbered 2. The <br> becomes a line break while the
            // font tags stay. An extra newline follows the last cue.
            Assert.Equal("1\r\n00:00:01,000 --> 00:00:02,500\r\n<font color=red>Red</font> text\r\nWorld\r\n\r\n"
                + "2\r\n00:00:03,000 --> 00:00:04,000\r\nLast\r\n\r\n" + Environment.NewLine, File.ReadAllText(path));
            // Index 2, after the two OK replies of the two exports.
            Assert.Equal(path + " exported.", UI.Shown[2]);
        });
    }

    [Fact]
    public void SpellCheckSendsTheBodyToWordAndPutsItBack()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = UI.Caption;
            UI.Caret(box, 3);
            UI.Perform(form, "SpellCheckToolStripMenuItem");
            Assert.Empty(UI.Shown);
            Assert.Equal(UI.Caption, box.Text.TrimEnd('\n'));
            Assert.Equal(box.GetFirstCharIndexFromLine(3), box.SelectionStart);
        });
    }

    [Fact]
    public void FindReplaceAndReplaceAll()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = "one two one two";
            box.Select(4, 3);
            // Ctrl+F copies the selected "two" into the find box, and Return finds it from the
            // caret at 4.
            UI.Press(box, Keys.Control | Keys.F);
            ToolStripTextBox find = UI.Get<ToolStripTextBox>(form, "toolStripTextBoxFind");
            Assert.Equal("two", find.Text);
            UI.Caret(box, 0);
            UI.Call(form, "toolStripTextBoxFind_KeyDown", find, new KeyEventArgs(Keys.Return));
            Assert.Equal(4, box.SelectionStart);
            UI.Get<ToolStripTextBox>(form, "toolStripTextBoxReplace").Text = "2";
            // Replace swaps the found "two" for "2" and goes on to the next match: in "one 2 one
            // two" that starts at 10.
            UI.Perform(form, "toolStripButtonReplace");
            Assert.Equal("one 2 one two", box.Text);
            Assert.Equal(10, box.SelectionStart);

            find.Text = "one";
            // Replace All asks first. Yes turns each "one" into the replace text, still "2".
            UI.Answer(UI.Reply(DialogResult.Yes));
            UI.Perform(form, "toolStripButtonReplaceAll");
            Assert.Equal("2 2 2 two", box.Text);
        });
    }

    [Fact]
    public void ColourPickerInsertsAFontTag()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = "Hello";
            UI.Caret(box, 0);
            // RGB 0x12, 0x34, 0x56 is written as #123456 in the font tag, placed at the caret.
            UI.Get<ColorDialog>(form, "colorPickerDialog").Color = Color.FromArgb(0x12, 0x34, 0x56);
            UI.Answer(UI.Reply(DialogResult.OK));
            UI.Press(box, Keys.Control | Keys.K);
            Assert.Equal("<Font color=#123456>Hello", box.Text);
        });
    }

    [Fact]
    public void ClipsAreStoredWithTheirPlaceAndInsertedThere()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = "abc\nline";
            box.Select(0, 3);
            // Alt+1 asks through SelectionForm. Its third button closes with No, which stores the
            // clip with the place "end".
            UI.Answer(UI.Choose(DialogResult.No));
            UI.Press(box, Keys.Alt | Keys.D1);
            Assert.Equal(new[] { "SelectionForm" }, UI.Shown);
            Assert.Equal("end", Settings.Default.typeClip1);
            Assert.Equal("abc", Settings.Default.clipText1);
            box.SelectionStart = box.GetFirstCharIndexFromLine(1) + 2;
            // An "end" clip goes to the end of the caret's line, not to the caret: "li|ne" becomes
            // "lineabc".
            UI.Press(box, Keys.Control | Keys.D1);
            Assert.Equal("lineabc", box.Lines[1]);

            UI.Answer(options =>
            {
                // Tab 2 of the options is the clip editor. Choosing Clip1 loads its text, and
                // saving there writes clipText1.
                UI.Get<TabControl>(options, "tabControlOption").SelectedIndex = 2;
                UI.Get<ComboBox>(options, "cbbClipKeys").Text = "Clip1";
                Assert.Equal("abc", UI.Get<RichTextBox>(options, "rtbClipContent").Text);
                UI.Get<RichTextBox>(options, "rtbClipContent").Text = "xyz";
                UI.Get<Button>(options, "buttonClipSave").PerformClick();
                options.Close();
            });
            UI.Perform(form, "optionToolStripMenuItem");
            Assert.Equal("xyz", Settings.Default.clipText1);
        });
    }

    [Fact]
    public void EditingHelpersChangeTheCaretLineAndTheSelection()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = "Hello\nWorld";
            UI.Caret(box, 0);
            // Ctrl+Return appends <BR> to the caret's line; on an empty box it gives "<BR>" alone.
            UI.Press(box, Keys.Control | Keys.Return);
            Assert.Equal("Hello<BR>", box.Lines[0]);
            box.Select(box.GetFirstCharIndexFromLine(1), 5);
            // Ctrl+F1 makes the selection bold.
            UI.Press(box, Keys.Control | Keys.F1);
            Assert.True(box.SelectionFont.Bold);

            UI.Perform(form, "cutToolStripMenuItem");
            Assert.Equal("Hello<BR>\n", box.Text);
            UI.Perform(form, "pasteToolStripMenuItem");
            Assert.Equal("Hello<BR>\nWorld", box.Text.TrimEnd('\n'));
            box.Select(0, 5);
            UI.Perform(form, "copyToolStripMenuItem");
            UI.Caret(box, 1);
            ContextMenu menu = UI.Get<ContextMenu>(form, "ctmCaption");
            UI.Call(menu, "OnPopup", EventArgs.Empty);
            // The second-to-last context item puts the copied "Hello" in front of World, and the
            // last item selects all the text.
            menu.MenuItems[menu.MenuItems.Count - 2].PerformClick();
            Assert.Equal("Hello<BR>\nHelloWorld", box.Text.TrimEnd('\n'));
            menu.MenuItems[menu.MenuItems.Count - 1].PerformClick();
            Assert.Equal(box.Text, box.SelectedText);
            // Undo and redo are run only to see that they work without error here.
            UI.Perform(form, "undoToolStripMenuItem");
            UI.Perform(form, "redoToolStripMenuItem");
            box.Text = "";
            UI.Press(box, Keys.Control | Keys.Return);
            Assert.Equal("<BR>", box.Text);
        });
    }

    [Fact]
    public void PreviewShowsTheCaptionAtThePlayingTimeInItsColours()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            string path = UI.Temp("preview.smi");
            File.WriteAllText(path, UI.Caption);
            UI.Answer(UI.Pick(path));
            UI.Perform(form, "openCaptionToolStripMenuItem");
            IMPControl.IMPControl imp = Player(form);
            imp.open(UI.Wav("preview.wav", 10));
            // At 1.5 s the caption at 1000 is current. The preview must show its text without
            // tags, with the <br> as a line break.
            imp.setMediaPosition(1.5);
            imp.Play();
            UI.Call(form, "oTimer_Tick", form, EventArgs.Empty);
            RichTextBox preview = UI.Get<RichTextBox>(form, "oebPreview");
            Assert.Equal("Red text\nWorld", preview.Text.TrimEnd('\n'));
            preview.Select(0, 1);
            // "Red" is red from the font tag, while the untagged "text" at index 4 is white. The
            // preview is centred.
            Assert.Equal(Color.FromArgb(255, 0, 0), preview.SelectionColor);
            Assert.Equal(HorizontalAlignment.Center, preview.SelectionAlignment);
            preview.Select(4, 1);
            Assert.Equal(Color.FromArgb(255, 255, 255), preview.SelectionColor);
            // The sync meter shows the position in milliseconds, 1500 plus the little that passes
            // before the tick.
            Assert.InRange(Convert.ToInt32(UI.Get<TextBox>(form, "otbSincMeter").Text), 1500, 1800);
            Assert.Equal("Media : Running", UI.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelMediaState").Text);
            Assert.True(UI.Get<bool>(form, "gIsPlaying"));
        });
    }

    [Fact]
    public void ClosingStoresTheRecentPairAndReopenLoadsIt()
    {
        UI.Run(() =>
        {
            string wav = UI.Wav("recent.wav", 5);
            string caption = UI.Temp("recent.smi");
            File.WriteAllText(caption, UI.Caption + "\n");
            LORBEFENForm form = UI.Editor();
            Player(form).open(wav);
            UI.Set(form, "gCaptionFileName", caption);
            form.Close();
            // A recent entry holds four parts joined by '|': the media name and path, then the
            // caption name and path.
            Assert.Equal("recent.wav|" + wav + "|recent.smi|" + caption, Settings.Default.lastOpenedFile1);

            form = UI.Editor();
            // The first stored pair shows on the menu item numbered 5, as "media / caption".
            Assert.Equal("recent.wav / recent.smi", UI.Get<ToolStripMenuItem>(form, "recent5toolStripMenuItem").Text);
            UI.Perform(form, "recent5toolStripMenuItem");
            Assert.Equal(UI.Caption + "\n", UI.Box(form).Text);
            Assert.Equal(wav, Player(form).FileName);
            Assert.Equal("LORBEFEN : recent.wav / recent.smi", form.Text);
            // Reopening reads the file again, so the shortened text replaces the old. Once the
            // file is deleted, reopening leaves the text as it was.
            File.WriteAllText(caption, UI.Caption);
            UI.Perform(form, "recent5toolStripMenuItem");
            Assert.Equal(UI.Caption, UI.Box(form).Text);
            File.Delete(caption);
            UI.Perform(form, "recent5toolStripMenuItem");
            Assert.Equal(UI.Caption, UI.Box(form).Text);
            UI.Box(form).Select(UI.Caption.IndexOf("1000"), 1);
            // Digits in a SYNC time are coloured RGB 205, 0, 0.
            Assert.Equal(Color.FromArgb(205, 0, 0), UI.Box(form).SelectionColor);
            form.Dispose();

            form = UI.Editor(1);
            UI.Answer(UI.Pick(wav));
            UI.Perform(form, "openMediaFileToolStripMenuItem");
            form.Close();
            // With no caption file the caption parts are empty, giving the "||" ending. This
            // second pair lands in the second slot.
            Assert.Equal("recent.wav|" + wav + "||", Settings.Default.lastOpenedFile2);
        });
    }

    [Fact]
    public void OptionsStoreTimesKeysFolderAndPlayerType()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            UI.Answer(options =>
            {
                // The times are entered in seconds and stored in milliseconds: 60 gives 60000 and
                // 3 gives "3000".
                UI.Get<NumericUpDown>(options, "oSaveInterval").Value = 60;
                UI.Get<NumericUpDown>(options, "oFRtime").Value = 3;
                UI.Get<NumericUpDown>(options, "oSincCorrect").Value = -250;
                DataGridView grid = UI.Get<DataGridView>(options, "odgShortCut");
                // A click on row 2 of the shortcut grid, then F10, binds that row to keyWMPlay.
                UI.Call(options, "odgShortCut_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(0, 2, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                UI.Press(grid, Keys.F10);
                UI.Get<TabControl>(options, "tabControlOption").SelectedIndex = 3;
                UI.Get<TextBox>(options, "textBoxCaptureFolder").Text = "/tmp/frames";
                // Tab 3 has the capture folder. Choosing Windows Media Player stores player type
                // 1, and the next timer tick shows that player.
                UI.Get<RadioButton>(options, "rbWMP").Checked = true;
                UI.Get<Button>(options, "buttonOK").PerformClick();
            });
            UI.Perform(form, "optionToolStripMenuItem");
            Assert.Equal(60000, Settings.Default.SaveInterval);
            Assert.Equal("3000", Settings.Default.nFRTime);
            Assert.Equal("-250", Settings.Default.nSincCorrect);
            Assert.Equal(-250, UI.Get<int>(form, "gSincAdjust"));
            Assert.Equal(Keys.F10, Settings.Default.keyWMPlay);
            Assert.Equal("/tmp/frames", Settings.Default.settingCaptureFolder);
            Assert.Equal(1, Settings.Default.settingPlayerType);
            UI.Call(form, "oTimer_Tick", form, EventArgs.Empty);
            Assert.True(UI.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "oWMPlayer").Visible);
            UI.Answer(options =>
            {
                UI.Get<NumericUpDown>(options, "oFRtime").Value = 40;
                UI.Get<Button>(options, "buttonOK").PerformClick();
            });
            UI.Perform(form, "optionToolStripMenuItem");
            // A new ConfigForm shows 40, so the options read back the stored value.
            Assert.Equal(40, UI.Get<NumericUpDown>(new ConfigForm(), "oFRtime").Value);
            UI.Call(form, "moveToForward");
            form.Close();
            // Two items show: the two option dialogs. The forward step and the close ask nothing.
            Assert.Equal(2, UI.Shown.Count);
            Assert.Equal("40000", Settings.Default.nFRTime);
            Assert.Equal("-250", Settings.Default.nSincCorrect);
        });
    }

    [Fact]
    public void QuickSettingsTakeWholeNumbersAndTheLanguage()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            TextBox correction = UI.Get<TextBox>(form, "otbSincCorrect");
            correction.Text = "-250";
            // Validating the correction box sets the live field and the stored setting together.
            UI.Call(form, "otbSincCorrect_Validating", correction, new CancelEventArgs());
            Assert.Equal(-250, UI.Get<int>(form, "gSincAdjust"));
            Assert.Equal("-250", Settings.Default.nSincCorrect);

            TextBox gap = UI.Get<TextBox>(form, "otbFRGap");
            gap.Text = "3000";
            UI.Call(form, "otbFRGap_Validating", gap, new CancelEventArgs());
            Assert.Equal("3000", Settings.Default.nFRTime);
            UI.Answer(UI.Reply(DialogResult.OK));
            // Text that is not a whole number shows a message, answered OK.
            gap.Text = "abc";
            UI.Call(form, "otbFRGap_Validating", gap, new CancelEventArgs());
            Assert.StartsWith("Please enter a whole number.", UI.Shown[0]);

            TextBox lang = UI.Get<TextBox>(form, "otbLang");
            lang.Text = "ENCC";
            // The language box sets the class used in new tags.
            UI.Call(form, "otbLang_Validating", lang, new CancelEventArgs());
            Assert.Equal("ENCC", UI.Get<string>(form, "gCaptionLang"));
        });
    }

    [Fact]
    public void CloseAsksToSaveEditsAndSavesTheSettings()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            UI.Box(form).Text = "edited";
            UI.Box(form).Modified = true;
            Settings.Default.SaveInterval = 123000;
            // Cancel on the save question keeps the form open, yet the settings are already
            // written, shown by the 123000 read back from the newest user.config.
            UI.Answer(UI.Reply(DialogResult.Cancel));
            UI.Perform(form, "closeToolStripMenuItem");
            Assert.Equal(new[] { "The caption has changed. Save it?" }, UI.Shown);
            Assert.True(form.Visible);
            string saved = File.ReadAllText(UserConfig());
            Assert.Contains("<setting name=\"SaveInterval\" serializeAs=\"String\">\n    <value>123000</value>", saved);
            Assert.Contains("<setting name=\"textMenuFile\" serializeAs=\"String\">\n    <value>File</value>", saved);
        });
    }

    [Fact]
    public void AboutShowsTheProgramNameAndVersion()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            string shown = "";
            UI.Answer(about =>
            {
                shown = UI.Get<Label>(about, "labelProduct").Text;
                UI.Get<Button>(about, "buttonOK").PerformClick();
            });
            UI.Perform(form, "aboutLORBEFENToolStripMenuItem");
            // The About box shows the product name and the assembly version.
            Assert.Equal("LORBEFEN " + typeof(LORBEFENForm).Assembly.GetName().Version, shown);
        });
    }

    [Fact]
    public void FrameCaptureWritesAJpgNamedAfterTheCaptionAndPosition()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            string folder = Path.GetDirectoryName(UI.Temp("x"));
            // The capture file takes the caption path plus the position as five digits of
            // milliseconds: 1 s gives frame.smi_01000.jpg.
            string jpg = Path.Combine(folder, "frame.smi_01000.jpg");
            File.Delete(jpg);
            Settings.Default.settingCaptureFolder = folder;
            // initProperties is called so the new capture folder takes effect.
            UI.Call(form, "initProperties");
            IMPControl.IMPControl imp = Player(form);
            imp.open(UI.Avi("frame.avi"));
            imp.CaptureFileName = Path.Combine(folder, "frame.smi");
            imp.setMediaPosition(1);
            UI.Answer(UI.Reply(DialogResult.OK));
            UI.Click(imp, "pbtCapture_Click");
            Assert.Equal(new[] { jpg }, UI.Shown);
            using (Image image = Image.FromFile(jpg))
            {
                // The saved image has the size of the video file's frame, 32 by 16.
                Assert.Equal(new Size(32, 16), image.Size);
            }
        });
    }
}

/*
 * Checks the caption editor's rules through the static Utils helpers and through a live
 * LORBEFENForm. The Utils tests call parsing and formatting helpers directly on strings or a
 * RichTextBox. The form tests reach form members by name, set text and caret, press keys or click
 * menu items, and compare the resulting box text, selection and Settings values. Form tests depend
 * on one another only through Settings.Default, which the recent-files test writes.
 */
using System;
using System.Windows.Forms;
using LORBEFEN;
using LORBEFEN.Properties;
using Xunit;

/// <summary>
/// The rules and branches that the editor's jobs rest on.
/// </summary>
public class EditorRuleTests
{
    [Fact]
    public void ParseGivesARowPerLineWithTheCueTextUpToTheNextTagOrBodyEnd()
    {
        UI.Run(() =>
        {
            RichTextBox box = new RichTextBox();
            // An empty box yields an array with zero rows, so callers must cope with GetLength(0)
            // == 0.
            Assert.Equal(0, Utils.parseCaptionLines(box).GetLength(0));
            box.Text = UI.Caption;
            string[,] rows = Utils.parseCaptionLines(box);
            Assert.Equal(8, rows.GetLength(0));
            Assert.Equal("0", rows[3, 0]);
            // Row 2 keeps its cue text with inner HTML tags and the <br> intact; only the SYNC and
            // P tags are stripped.
            Assert.Equal(new[] { "1", "1000", "<font color=red>Red</font> text<br>World" }, new[] { rows[2, 0], rows[2, 1], rows[2, 2] });
            Assert.Equal("&nbsp;", rows[4, 2]);
            Assert.Equal("Last", rows[5, 2]);

            // A cue with no following tag runs to the end of the text, and its wrapped lines are
            // joined with one space, so "Hello\nworld" becomes "Hello world".
            box.Text = "<SYNC Start=1><P Class=KRCC>\nHello\nworld";
            Assert.Equal("Hello world", Utils.parseCaptionLines(box)[0, 2]);
        });
    }

    [Fact]
    public void SyncTagsAreFoundReadRemovedAndAdjusted()
    {
        // Tag matching is case-insensitive; a line starting with a P tag alone is not a sync line.
        Assert.True(Utils.isSincLine("<sync start=5>x"));
        Assert.False(Utils.isSincLine("<P Class=KRCC>x"));
        // A quoted Start value is read as a number, and a line with no tag reads as 0.
        Assert.Equal(1500, Utils.getSincTime("<SYNC Start=\"1500\"><P Class=KRCC>x"));
        Assert.Equal(0, Utils.getSincTime("plain text"));
        Assert.Equal("Hello", Utils.removeSincTag("<SYNC Start=1050><P Class=KRCC>Hello"));
        // 300 + (-500) = -200, which is clamped to 0, and the class is replaced by the one passed
        // in.
        Assert.Equal("<SYNC Start=0><P Class=ENCC>Hi", Utils.adjustSinc("<SYNC Start=300><P Class=KRCC>Hi", -500, "ENCC"));
        // A line with no tag comes back unchanged whatever the offset.
        Assert.Equal("World", Utils.adjustSinc("World", 500, "KRCC"));
    }

    [Fact]
    public void NamesTimesAndColoursAreFormatted()
    {
        Assert.Equal("a.smi", Utils.getFileName("C:\\caps\\a.smi"));
        Assert.Equal("b.smi", Utils.getFileName("/caps/b.smi"));
        Assert.Equal("", Utils.getFileName(""));
        // 3723004 ms = 3600000 (1 h) + 120000 (2 min) + 3000 (3 s) + 4 ms, written in SRT form as
        // 01:02:03,004; null gives an empty string.
        Assert.Equal("01:02:03,004", Utils.getSrtFormatTime("3723004"));
        Assert.Equal("", Utils.getSrtFormatTime(null));
        // A hex value and a colour name both become the same RTF colour-table entry.
        Assert.Equal("\\red255\\green0\\blue0;", Utils.convertHTMLColors("FF0000"));
        Assert.Equal("\\red255\\green0\\blue0;", Utils.convertHTMLColors("red"));
    }

    [Fact]
    public void StampingReplacesTheSameKindAddsAfterTheLineAboveAndGoesAboveAnother()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            IMPControl.IMPControl imp = UI.Get<IMPControl.IMPControl>(form, "oIMPControl");
            imp.open(UI.Wav("branches.wav", 10));
            imp.setMediaPosition(3);

            box.Text = "<SYNC Start=1000><P Class=KRCC>Hello\n\n\n";
            UI.Caret(box, 0);
            UI.Press(box, Keys.F5);
            // F5 on a line that already has a cue tag replaces its start time with the stamped
            // one, which is 2600 at media position 3, and keeps the text.
            Assert.Equal("<SYNC Start=2600><P Class=KRCC>Hello", box.Lines[0]);

            box.Text = "x\n<SYNC Start=1000><P Class=KRCC>Hi\n\n\n\n";
            UI.Caret(box, 2);
            UI.Press(box, Keys.F6);
            // F6 on the empty line below a cue adds a new &nbsp; cue on that line and leaves the
            // line above untouched.
            Assert.Equal(new[] { "x", "<SYNC Start=1000><P Class=KRCC>Hi", "<SYNC Start=2600><P Class=KRCC>&nbsp;", "" }, new[] { box.Lines[0], box.Lines[1], box.Lines[2], box.Lines[3] });

            box.Text = "<SYNC Start=1000><P Class=KRCC>&nbsp;\n\n\n";
            UI.Caret(box, 0);
            UI.Press(box, Keys.F5);
            Assert.Equal(new[] { "<SYNC Start=2600><P Class=KRCC>", "", "<SYNC Start=1000><P Class=KRCC>&nbsp;" }, new[] { box.Lines[0], box.Lines[1], box.Lines[2] });

            imp.setMediaPosition(0.1);
            box.Text = "a\nb\nc\n";
            UI.Caret(box, 0);
            UI.Press(box, Keys.F5);
            // At media position 0.1 the stamped start is 0.
            Assert.Equal("<SYNC Start=0><P Class=KRCC>", box.Lines[0]);
        });
    }

    [Fact]
    public void CaretStepsOverLinesEndingInBreaksAndStopsAtAnEmptyLine()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            string[] lines = { "<SYNC Start=1>", "a<br>", "b", "" };
            Assert.Equal(3, UI.Call(form, "getNextCaretPos", lines, 0, "StartSinc"));
            Assert.Equal(2, UI.Call(form, "getNextCaretPos", lines, 1, "EndSinc"));
            Assert.Equal(3, UI.Call(form, "getNextCaretPos", lines, 2, "StartSinc"));
            Assert.Equal(0, UI.Call(form, "getNextCaretPos", lines, 4, "StartSinc"));
        });
    }

    [Fact]
    public void RemovingTagsOverSeveralLinesDropsEndTagLines()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = "<SYNC Start=1000><P Class=KRCC>Hello<br>\n<SYNC Start=2500><P Class=KRCC>&nbsp;\nWorld\n<SYNC Start=3000><P Class=KRCC><b>B</b> c\nnext";
            box.Select(0, box.GetFirstCharIndexFromLine(4) - 1);
            ContextMenu menu = UI.Get<ContextMenu>(form, "ctmCaption");
            UI.Call(menu, "OnPopup", EventArgs.Empty);
            // The popup must run first; item 1 only carries the "removeTag" tag after it.
            Assert.Equal("removeTag", menu.MenuItems[1].Tag);
            menu.MenuItems[1].PerformClick();
            // Tags are stripped from every selected line, and the &nbsp; end-tag line is dropped
            // whole rather than left empty.
            Assert.Equal("Hello<br>\nWorld\n<b>B</b> c\nnext", box.Text);
            box.Text = "<SYNC Start=1000><P Class=KRCC>Hello<br>\n<SYNC Start=2500><P Class=KRCC>&nbsp;\nWorld\nnext";
            // The selection starts inside the first tag (offset 5) and still counts that whole
            // line.
            box.Select(5, box.GetFirstCharIndexFromLine(3) - 5);
            menu.MenuItems[1].PerformClick();
            Assert.Equal("Hello<br>\nWorld\nnext", box.Text);

            box.Text = "<SYNC Start=2500><P Class=KRCC>&nbsp;\nnext";
            UI.Caret(box, 0);
            UI.Press(box, Keys.F8);
            // F8 on a single &nbsp; line clears the line and keeps it, unlike the menu path, which
            // removes it.
            Assert.Equal("\nnext", box.Text);
        });
    }

    [Fact]
    public void PreviewTextIsEmptyOutsideCuesAndFindsACueOnTheFirstLine()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            box.Text = UI.Caption;
            UI.Set(form, "gCaptionData", Utils.parseCaptionLines(box));
            // 500 and 3500 fall outside every cue of the sample, so the preview is empty.
            Assert.Equal("", UI.Call(form, "getSincText", 500));
            Assert.Equal("<font color=red>Red</font> text<br>World", UI.Call(form, "getSincText", 1500));
            Assert.Equal("&nbsp;", UI.Call(form, "getSincText", 2700));
            Assert.Equal("", UI.Call(form, "getSincText", 3500));

            box.Text = "<SYNC Start=0><P Class=KRCC>First\n<SYNC Start=2000><P Class=KRCC>&nbsp;";
            UI.Set(form, "gCaptionData", Utils.parseCaptionLines(box));
            // A cue starting at 0 on the first line is found at 500 and also at 600.
            Assert.Equal("First", UI.Call(form, "getSincText", 500));
            Assert.Equal("First", UI.Call(form, "getSincText", 600));
        });
    }

    [Fact]
    public void SyncCheckStopsAtATimeEqualToTheOneBefore()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            RichTextBox box = UI.Box(form);
            // The third time equals the second rather than being smaller, and that alone must stop
            // the check.
            box.Text = "<SYNC Start=1000>a\n<SYNC Start=2000>b\n<SYNC Start=2000>c";
            UI.Answer(UI.Reply(DialogResult.OK));
            UI.Perform(form, "sincCheckToolStripMenuItem");
            Assert.Equal(new[] { "A SYNC time is not later than the one before it." }, UI.Shown);
            // The caret is moved to the start of the offending line.
            Assert.Equal(box.GetFirstCharIndexFromLine(2), box.SelectionStart);
        });
    }

    [Fact]
    public void RecentFilesKeepOnePairOnceAndFiveAtMost()
    {
        UI.Run(() =>
        {
            LORBEFENForm form = UI.Editor();
            UI.Get<IMPControl.IMPControl>(form, "oIMPControl").FileName = "/m/6.wav";
            UI.Set(form, "gCaptionFileName", "/c/6.smi");
            // Each recent entry holds four '|'-separated fields: media name, media path, caption
            // name and caption path.
            Settings.Default.lastOpenedFile1 = "6.wav|/m/6.wav|6.smi|/c/6.smi";
            UI.Call(form, "updateRecentFiles");
            // The current pair already sits in slot 1, so it is not added again and slot 2 stays
            // empty.
            Assert.Equal("6.wav|/m/6.wav|6.smi|/c/6.smi", Settings.Default.lastOpenedFile1);
            Assert.Equal("", Settings.Default.lastOpenedFile2);

            for (int i = 1; i < 6; i++)
            {
                // All five slots are filled with pairs 1 to 5 before a sixth pair is opened.
                Settings.Default["lastOpenedFile" + i] = i + ".wav|/m/" + i + ".wav|" + i + ".smi|/c/" + i + ".smi";
            }
            UI.Call(form, "updateRecentFiles");
            // Slot 1's pair is dropped, the others shift up by one, and the new pair takes slot 5.
            Assert.Equal("2.wav|/m/2.wav|2.smi|/c/2.smi", Settings.Default.lastOpenedFile1);
            Assert.Equal("6.wav|/m/6.wav|6.smi|/c/6.smi", Settings.Default.lastOpenedFile5);
        });
    }
}

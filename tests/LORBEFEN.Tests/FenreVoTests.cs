/*
 * Exercises CRichTextBox inside a real shown form, with its inner editor box reached through the
 * editor field. Host sets up the window that every test uses. Mark turns a 0-based line into a
 * double-click inside the margin. InkInMargin counts dark pixels copied from the screen, so
 * line-number drawing is judged by what actually appears in the window. The marked-line,
 * highlighting and event tests then drive the inner box and read back ClickedLineNoList, selection
 * colours and forwarded events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenreVo;
using Xunit;

/// <summary>
/// CRichTextBox hosted in a form, as a program would use it.
/// </summary>
public class FenreVoTests
{
    private static CRichTextBox Host()
    {
        // The form is placed at the screen origin and shown, so the captured margin area is on
        // screen and the box has a real size to draw into.
        Form form = new Form { ClientSize = new Size(300, 300), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        CRichTextBox box = new CRichTextBox { Dock = DockStyle.Fill };
        form.Controls.Add(box);
        form.Show();
        // Pending creation and paint messages are pumped before the box is returned.
        Application.DoEvents();
        return box;
    }

    /// <summary>Double-clicks the margin beside a line, 0-based.</summary>
    public static void Mark(CRichTextBox box, int line)
    {
        // The target point is the line's top pixel plus the control's number offset plus 5, which
        // lands inside the line's row; x = 10 falls within the margin.
        int y = box.editor.GetPositionFromCharIndex(box.editor.GetFirstCharIndexFromLine(line)).Y + (int)box.lineNoOffSet + 5;
        UI.Call(box, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, y, 0));
    }

    private static int InkInMargin(CRichTextBox box)
    {
        // Pending paints must finish before the capture, or the margin may not yet show the latest
        // state.
        Application.DoEvents();
        using (Bitmap shot = new Bitmap(50, 100))
        {
            using (Graphics g = Graphics.FromImage(shot))
            {
                // The top-left 50x100 pixels of the box are copied from the screen, so the window
                // must be visible and uncovered.
                g.CopyFromScreen(box.PointToScreen(new Point(0, 0)), Point.Empty, shot.Size);
            }
            int ink = 0;
            for (int x = 0; x < shot.Width; x++)
            {
                for (int y = 0; y < shot.Height; y++)
                {
                    // A pixel counts as ink when its brightness is below 0.5; on a light margin
                    // that picks out the digits.
                    ink += shot.GetPixel(x, y).GetBrightness() < 0.5 ? 1 : 0;
                }
            }
            return ink;
        }
    }

    [Fact]
    public void LineNumbersAreDrawnAndTurnOffAndOn()
    {
        UI.Run(() =>
        {
            CRichTextBox box = Host();
            box.editor.Text = "one\ntwo\nthree\nfour";
            Assert.True(InkInMargin(box) > 0, "numbers");
            box.Invalidate();
            Assert.True(InkInMargin(box) > 0, "numbers after a repaint");
            UI.Get<CheckBox>(box, "cbLineNo").Checked = false;
            Assert.False(box.LineNoFlag);
            // Unchecking the box clears LineNoFlag, and the margin must then hold no dark pixels
            // at all.
            Assert.Equal(0, InkInMargin(box));
            UI.Get<CheckBox>(box, "cbLineNo").Checked = true;
            Assert.True(InkInMargin(box) > 0, "numbers again");
            box.LineNoFlag = false;
            // Setting the flag in code is not enough on its own; redrawLineNo then clears the
            // drawn numbers.
            box.redrawLineNo();
            Assert.Equal(0, InkInMargin(box));
        });
    }

    [Fact]
    public void DoubleClickInTheMarginMarksAndUnmarksALine()
    {
        UI.Run(() =>
        {
            CRichTextBox box = Host();
            box.editor.Text = "one\ntwo\nthree\nfour";
            Mark(box, 2);
            Assert.Equal(new List<int> { 3 }, box.ClickedLineNoList);
            Mark(box, 2);
            Assert.Empty(box.ClickedLineNoList);
        });
    }

    [Fact]
    public void MarksMoveWithInsertedAndRemovedLines()
    {
        UI.Run(() =>
        {
            CRichTextBox box = Host();
            box.editor.Text = "one\ntwo\nthree\nfour\nfive";
            Mark(box, 2);
            Mark(box, 4);
            box.editor.SelectionStart = 0;
            box.editor.SelectedText = "a\nb\n";
            // Inserting two lines at the top moves marks 3 and 5 to 5 and 7.
            Assert.Equal(new List<int> { 5, 7 }, box.ClickedLineNoList);
            box.editor.Select(0, box.editor.GetFirstCharIndexFromLine(5));
            box.editor.SelectedText = "";
            Assert.Equal(new List<int> { 2 }, box.ClickedLineNoList);
        });
    }

    [Fact]
    public void HighlightCallsColourTheTagsAndKeepTheText()
    {
        UI.Run(() =>
        {
            CRichTextBox box = Host();
            RichTextBox main = box.editor;
            main.Text = "a <b> c";
            box.textSyntaxHighlight(main);
            Assert.Equal("a <b> c", main.Text);
            main.Select(2, 1);
            // Index 2 is the '<' of "<b>", which is painted RGB 0,0,205; the plain "c" at index 6
            // is not.
            Assert.Equal(Color.FromArgb(0, 0, 205), main.SelectionColor);
            main.Select(6, 1);
            Assert.NotEqual(Color.FromArgb(0, 0, 205), main.SelectionColor);
            main.Text = "";
            box.textSyntaxHighlight(main);
            Assert.Equal("", main.Text);

            main.Text = "x <i> y\nmore";
            main.SelectionStart = 7;
            box.textLineSyntaxHighlight(0);
            Assert.Equal("x <i> y\nmore", main.Text);
            // Highlighting one line keeps the caret where it was.
            Assert.Equal(7, main.SelectionStart);
            main.Select(3, 1);
            Assert.Equal(Color.MediumBlue.ToArgb(), main.SelectionColor.ToArgb());

            main.Text = "one\n<p> two";
            box.textSyntaxHighlightLine(1);
            Assert.Equal("one\n<p> two", main.Text);
            main.Select(4, 1);
            Assert.Equal(Color.MediumBlue.ToArgb(), main.SelectionColor.ToArgb());
        });
    }

    [Fact]
    public void EventsOfTheInnerBoxAreForwarded()
    {
        UI.Run(() =>
        {
            CRichTextBox box = Host();
            List<string> seen = new List<string>();
            box.KeyDown += (s, e) => seen.Add("KeyDown");
            box.KeyUp += (s, e) => seen.Add("KeyUp");
            box.TextChanged += (s, e) => seen.Add("TextChanged");
            box.MouseClick += (s, e) => seen.Add("MouseClick");
            box.SelectionChanged += (s, e) => seen.Add("SelectionChanged");
            box.SizeChanged += (s, e) => seen.Add("SizeChanged");
            UI.Press(box.editor, Keys.A);
            UI.Call(box.editor, "OnKeyUp", new KeyEventArgs(Keys.A));
            box.editor.Text = "text";
            UI.Call(box.editor, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            box.editor.SelectionStart = 2;
            // Shrinking the inner box must raise SizeChanged on the outer control.
            box.editor.Width -= 10;
            foreach (string name in new[] { "KeyDown", "KeyUp", "TextChanged", "MouseClick", "SelectionChanged", "SizeChanged" })
            {
                Assert.Contains(name, seen);
            }
        });
    }
}

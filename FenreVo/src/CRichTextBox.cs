/*
 * A UserControl wraps a RichTextBox, rtbMain, and paints line numbers straight onto its own
 * surface in the margin left of the editor. Scrolling, resizing, font changes, repaints and edits
 * that change the line count all call drawLineNo, which asks getLineNums for the estimated y
 * position and number of each visible line. A double click in the margin toggles a mark on a line;
 * the marks are kept in clickedLineNoList, and drawLineNo shifts them as lines are added or
 * removed. The editor's key, text, mouse, selection and size events are raised again through this
 * control's own events. The highlighting methods colour text matching keyWordsBlue, either through
 * the selection colour or by editing RTF, and some pass the RTF through the hidden rtbTemp box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using FenreVo.Properties;

namespace FenreVo
{
    public partial class CRichTextBox : UserControl
    {
        // Global Variable
        protected string clickedLine = "";
        protected List<string> clickedLineList = new List<string>();
        /// <summary>
        /// One-based line numbers marked by a margin double click; drawLineNo toggles them, shifts
        /// them when lines are inserted or deleted, and draws them in DarkViolet with a " ▶"
        /// suffix.
        /// </summary>
        protected List<int> clickedLineNoList = new List<int>();
        /// <summary>
        /// Y of the first visible character, set by updateHeaderLines and getLineNos and added to
        /// the starting height of the number column.
        /// </summary>
        protected float scrollAdjust;
        /// <summary>
        /// Pixels added to each estimated line y before its number is drawn; changed through
        /// lineNoOffSet.
        /// </summary>
        protected float lineNoOffset = 4F;
        /// <summary>
        /// Line height in pixels: getLineNums sets it to the last step between two estimated rows,
        /// and drawLineNo uses it as the height of the band a double click must land in.
        /// </summary>
        protected int lineNoInterval = 16;
        /// <summary>
        /// lineTop as of the last drawLineNo call; a difference from the current lineTop means
        /// lines were added or removed, and its sign says which.
        /// </summary>
        protected int drawedLastLineNo;
        /// <summary>
        /// Y, offset included, of the last number drawn, or 0 when nothing was drawn; OnPaint sets
        /// it to -1 so that the skip test in drawLineNo fails.
        /// </summary>
        protected int drawedLastLineNoYPos;
        /// <summary>
        /// Last-line index last seen by rtbMain_TextChanged; the numbers are redrawn only when it
        /// differs.
        /// </summary>
        protected int savedLineNoSize;
        /// <summary>
        /// Y of a pending double click in the margin, with 0 meaning none; drawLineNo uses it up
        /// when it finds the matching row.
        /// </summary>
        protected float clickedYPos;
        /// <summary>
        /// Added to the X of the number column; it starts at 0.
        /// </summary>
        protected float lineNoLeftMargin;
        /// <summary>
        /// Added to the font height for the row step in drawLineNo_old, and used as the line height
        /// in getLineNos when the measured one is under 10.
        /// </summary>
        protected float fontSizeOffSet = 16F;
        /// <summary>
        /// Matches a "&lt;", one or more characters other than "&gt;", then "&gt;"; in
        /// "a&lt;b&gt;c" it finds "&lt;b&gt;" at index 1 with length 3. The class may span line
        /// breaks.
        /// </summary>
        public Regex keyWordsBlue = new Regex(@"<[^>]+>");
        protected Thread trd;

        //Event Delegate
        public event KeyEventHandler KeyDown;
        /// <summary>
        /// These events share their names with the inherited UserControl events and hide them; the
        /// handlers below raise them with rtbMain's sender and arguments, so subscribers receive
        /// the editor's events, not the wrapper's.
        /// </summary>
        public event KeyEventHandler KeyUp;
        public event EventHandler TextChanged;
        public event MouseEventHandler MouseClick;
        public event EventHandler SelectionChanged;
        public event EventHandler SizeChanged;

        // Constructor
        public CRichTextBox()
        {
            // Creates the child boxes and wires their handlers; nothing may touch rtbMain before
            // this.
            InitializeComponent();
            rtbMain.Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Mono repaints the control more often than Windows, which clears the margin, so the
            // numbers are drawn again even where drawLineNo would skip them.
            drawedLastLineNoYPos = -1;
            drawLineNo("OnPaint");
        }
        /// <summary>
        /// Draws the numbers outside a paint event; rtbMain_TextChanged uses it when the line count
        /// changes.
        /// </summary>
        public void redrawLineNo()
        {
            drawLineNo("redrawLineNo");
        }
        /// <summary>
        /// Draws each number from updateHeaderLines, prefixed with "#", into a paint event's
        /// graphics at fixed steps rather than at measured line positions.
        /// </summary>
        protected void drawLineNo_old(PaintEventArgs e)
        {

            RectangleF rectf = ClientRectangle;

            // updateHeaderLines also sets scrollAdjust, so it must run before the starting y is
            // computed below.
            string[] strLines = updateHeaderLines(rtbMain);

            // Row step: the font height plus fontSizeOffSet, so a font height of 12 gives rows 28
            // pixels apart.
            float fLeft = rtbMain.Font.Height + fontSizeOffSet;
            rectf.Y += lineNoOffset + scrollAdjust;

            for (int i = 1; i < strLines.Length + 1; i++)
            {
                e.Graphics.DrawString("#" + strLines[i - 1], rtbMain.Font, new SolidBrush(ForeColor), rectf);
                rectf.Y += fLeft;
            }
        }
        /// <summary>
        /// Paints line numbers straight onto the control surface beside rtbMain, with CreateGraphics.
        /// The strCaller argument is not read here. When the setting is off, the surface is only
        /// cleared.
        /// </summary>
        protected void drawLineNo(string strCaller)
        {
            if (Settings.Default.flagShowLineNo)
            {

                RectangleF rectf = ClientRectangle;

                int yPosLineNo = 0;
                // Zero-based line of the text's end, so it changes only when lines are added or
                // removed; three lines give 2.
                int lineTop = rtbMain.GetLineFromCharIndex(rtbMain.TextLength);
                int selectedLine = 0;
                int yPosEndLine = 0;
                bool drawFlag = true;
                string strLine = "";
                string[,] strLines = null;
                Graphics g = this.CreateGraphics();
                SolidBrush drawBrush = new SolidBrush(ForeColor);
                StringFormat sFormat = new StringFormat();
                Font lineNoFont = new Font("Arial Narrow", 8);

                // The column is 50 pixels wide and right-aligned by the Far alignment below, so
                // numbers end near rtbMain's left edge at x 55.
                rectf.X += lineNoLeftMargin;
                rectf.Y += lineNoOffset + scrollAdjust;
                rectf.Width = 50;

                sFormat.Alignment = StringAlignment.Far;

                //Get Linenums
                strLines = getLineNums(rtbMain);
                // getLineNums gives null when the last visible line is the first line, so a
                // one-line or empty editor gets no numbers and the surface is not cleared.
                if (strLines != null)
                {
                    // The last row is the extra one after the last visible line; its raw y is what
                    // the skip test compares.
                    yPosEndLine = Convert.ToInt16(strLines[strLines.GetLength(0) - 1, 0]);
                }
                else
                {
                    drawFlag = false;
                }

                // Skips drawing when the line count, the end y and the absence of a pending click
                // all match the last draw.
                if (drawedLastLineNo == lineTop && clickedYPos == 0 && yPosEndLine == drawedLastLineNoYPos)
                {
                    drawFlag = false;
                }
                // Marks are shifted only when the line count changed. variance is the change, and
                // it stays 0 when the last draw saw a single line, so the marks then stay where
                // they are.
                if (drawedLastLineNo != lineTop && clickedLineNoList.Count > 0)
                {
                    int val = 0;
                    int variance = 0;
                    selectedLine = rtbMain.GetLineFromCharIndex(rtbMain.SelectionStart);
                    clickedLineNoList.Sort();
                    if (drawedLastLineNo > 0)
                    {
                        variance = lineTop - drawedLastLineNo;
                    }
                    for (int i = 0; i < clickedLineNoList.Count; i++)
                    {
                        val = clickedLineNoList[i];
                        clickedLine = Convert.ToString(val);
                        
                        if(variance > 0)
                        {
                            // Lines were inserted: every mark after the caret line minus the
                            // inserted count moves down. With the caret on index 3 after 2 lines
                            // were inserted, 3 - 2 = 1 < 5, so mark 5 becomes 7.
                            if (selectedLine - variance < val)
                            {
                                clickedLineNoList[i] = val + variance;
                            }
                        }
                        else if (variance < 0)
                        {
                            // Lines were deleted: marks inside the deleted range after the caret
                            // are dropped, later ones move up, and any left past the end are
                            // dropped. With the caret on index 3 and variance -2, marks 4 and 5
                            // are removed and mark 8 becomes 6.
                            if (selectedLine < val && selectedLine - variance >= val)
                            {
                                clickedLineNoList.RemoveAt(i);
                                // Steps back so that the item moved into slot i by RemoveAt is not
                                // skipped.
                                i--;
                            }
                            else if (selectedLine < val)
                            {
                                clickedLineNoList[i] = val + variance;
                            }
                            else if (val > lineTop)
                            {
                                clickedLineNoList.RemoveAt(i);
                                i--;
                            }
                        }
                    }
                }


                // Clears the whole surface first so that numbers from the previous scroll position
                // vanish.
                if (drawFlag)
                {
                    //Cleared
                    g.Clear(BackColor);
                    int lineIndex = 0;
                    for (int i = 1; i < strLines.GetLength(0) + 1; i++)
                    {
                        strLine = strLines[i - 1, 1];
                        lineIndex = Convert.ToInt32(strLine);
                        // Estimated row y plus the offset: an estimate of 32 with offset 4 gives
                        // 36.
                        yPosLineNo = Convert.ToInt16(strLines[i - 1, 0]) + Convert.ToInt16(lineNoOffset);
                        // A pending click hits this row when its y lies strictly inside the row
                        // band: for a row at 36 with an interval of 16, y 40 hits and y 36 does
                        // not. A hit toggles the mark and clears clickedYPos so no other row takes
                        // it; a click that hits no row stays pending for later draws.
                        if (clickedYPos != 0 && yPosLineNo < clickedYPos && yPosLineNo + lineNoInterval > clickedYPos)
                        {
                            if (clickedLineNoList.Contains(lineIndex))
                            {
                                clickedLineNoList.Remove(lineIndex);
                            }
                            else
                            {
                                clickedLineNoList.Add(lineIndex);
                            }
                            clickedYPos = 0;
                        }
                        // The brush is replaced per row, so the previous one is disposed first.
                        drawBrush.Dispose();
                        if (clickedLineNoList.Contains(lineIndex))
                        {
                            strLine += " ▶";
                            drawBrush = new SolidBrush(Color.DarkViolet);
                        }
                        else
                        {
                            drawBrush = new SolidBrush(ForeColor);
                        }

                        rectf.Y = yPosLineNo;
                        g.DrawString(strLine, lineNoFont, drawBrush, rectf, sFormat);

                    }
                }
                // These objects are created on every call, so they are disposed here whether or
                // not anything was drawn.
                g.Dispose();
                drawBrush.Dispose();
                sFormat.Dispose();
                lineNoFont.Dispose();

                // Stored for the skip test and the mark shifting of the next call.
                drawedLastLineNo = lineTop;
                drawedLastLineNoYPos = yPosLineNo;
            }
            else
            {
                Graphics g = this.CreateGraphics();
                g.Clear(BackColor);
                g.Dispose();
            }
        }

        private string[,] getLineNums(RichTextBox rtbBox)
        {
            string[,] strLines = null;
            int nFirst, nLast;
            int nFirstLine = 0;
            int nLastLine;
            int nEndLine = 0;
            int iCurY = 0;
            int iPreY = 0;
            double ivariance = 0;
            Point ptFirst = new Point(0, 0);
            Point ptLast = new Point(0, 0);
            Point ptEnd = new Point(0, 0);

            // Get number of first visible character 
            nFirst = rtbBox.GetCharIndexFromPosition(ptFirst);
            // Get index from character 
            nFirstLine = rtbBox.GetLineFromCharIndex(nFirst);
            //Get first postion Y
            ptFirst = rtbBox.GetPositionFromCharIndex(nFirst);

            //get endline
            ptEnd.X = rtbBox.ClientRectangle.Width;
            // The bottom-right corner of the box finds the character nearest the last visible
            // line.
            ptEnd.Y = (rtbBox.ClientRectangle.Height);
            nLast = rtbBox.GetCharIndexFromPosition(ptEnd);
            nLastLine = rtbBox.GetLineFromCharIndex(nLast);
            ptLast = rtbBox.GetPositionFromCharIndex(nLast);
            if (nLastLine > 0)
            {
                // Each step adds the average to the previous rounded y, so a spacing of 16.4 gives
                // 2, 18, 34 and so on, and the fraction is dropped at every row.
                ivariance = Convert.ToDouble(ptLast.Y - ptFirst.Y) / Convert.ToDouble((nLastLine - nFirstLine));
                strLines = new string[nLastLine - nFirstLine + 2, 2];
                //get variance
                for (int i = nFirstLine; i < nLastLine + 1; i++)
                {
                    if (i == nFirstLine)
                    {
                        iCurY = ptFirst.Y;
                    }
                    else
                    {
                        iCurY = Convert.ToInt32(Convert.ToDouble(iPreY) + ivariance);
                    }
                    strLines[i - nFirstLine, 0] = iCurY.ToString();
                    strLines[i - nFirstLine, 1] = Convert.ToString(i + 1);
                    // A previous y of 0 sets no interval, so with a single visible row
                    // lineNoInterval keeps its old value.
                    if (iPreY != 0)
                    {
                        lineNoInterval = iCurY - iPreY;
                    }
                    iPreY = iCurY;
                }
                //set end line
                strLines[nLastLine - nFirstLine + 1, 0] = Convert.ToString(iPreY + lineNoInterval);
                // The extra row is labelled one past the last visible line and placed one interval
                // below it.
                strLines[nLastLine - nFirstLine + 1, 1] = Convert.ToString(nLastLine + 2);
            }

            return strLines;
        }

        /// <summary>
        /// Setting it only replaces the field and repaints; the handlers from InitializeComponent
        /// and the Controls collection are not changed here.
        /// </summary>
        public RichTextBox editor
        {
            get
            {
                return rtbMain;
            }
            set
            {
                rtbMain = value;
                Invalidate();
            }
        }

        private void textBoxTest_TextChanged(object sender, EventArgs e)
        {

        }

        private string[] updateHeaderLines(RichTextBox rtbBox)
        {
            string[] strLines = null;
            Point ptFirst = new Point(0, 0);
            int nCharIndex = rtbBox.GetCharIndexFromPosition(ptFirst);
            int nFirstLine = rtbBox.GetLineFromCharIndex(nCharIndex);
            int nLast;
            int nLastLine;

            ptFirst.X = this.ClientRectangle.Width;
            ptFirst.Y = (this.ClientRectangle.Height);

            nLast = rtbBox.GetCharIndexFromPosition(ptFirst);
            nLastLine = rtbBox.GetLineFromCharIndex(nLast);


            ptFirst = rtbBox.GetPositionFromCharIndex(nLast);

            // Y of the first visible character, read by drawLineNo_old through scrollAdjust.
            scrollAdjust = rtbBox.GetPositionFromCharIndex(nCharIndex).Y;
            strLines = new string[nLastLine - nFirstLine + 2];
            for (int i = nFirstLine; i < nLastLine + 2; i++)
            {
                strLines[i - nFirstLine] = Convert.ToString(i + 1);
            }

            return strLines;
        }

        /// <summary>
        /// Same numbering as updateHeaderLines, measured with the box's own client size, and it
        /// also estimates the line height.
        /// </summary>
        private string[] getLineNos(RichTextBox rtbBox)
        {
            string[] strLines = null;
            int nFirst;
            int nFirstLine = 0;
            int nLast;
            int nLastLine = 0;
            Point ptLast = new Point(0, 0);
            nFirst = rtbBox.GetCharIndexFromPosition(ptLast);
            nFirstLine = rtbBox.GetLineFromCharIndex(nFirst);

            ptLast.X = rtbBox.ClientRectangle.Width;
            ptLast.Y = (rtbBox.ClientRectangle.Height);
            nLast = rtbBox.GetCharIndexFromPosition(ptLast);
            nLastLine = rtbBox.GetLineFromCharIndex(nLast);

            scrollAdjust = rtbBox.GetPositionFromCharIndex(nFirst).Y;

            // The height is the y difference between the last visible character and the one before
            // it; when both are on the same line it is 0, and the fallback below applies.
            if (rtbBox.Lines.Length > 2)
            {
                lineNoInterval = rtbBox.GetPositionFromCharIndex(nLast).Y - rtbBox.GetPositionFromCharIndex(nLast - 1).Y;
            }

            // Heights under 10 become fontSizeOffSet, 16 by default.
            if (lineNoInterval < 10)
            {
                lineNoInterval = Convert.ToInt16(fontSizeOffSet);
            }

            strLines = new string[nLastLine - nFirstLine + 2];
            for (int i = nFirstLine; i < nLastLine + 2; i++)
            {
                strLines[i - nFirstLine] = Convert.ToString(i + 1);
            }

            return strLines;
        }

        /// <summary>
        /// Also wired to rtbMain's Resize, so scrolling and resizing both redraw the numbers.
        /// </summary>
        private void rtbMain_VScroll(object sender, EventArgs e)
        {
            drawLineNo("rtbMain_VScroll");
        }

        /// <summary>
        /// Wired to rtbMain's FontChanged.
        /// </summary>
        private void refreshMain(object sender, EventArgs e)
        {
            drawLineNo("refreshMain");
        }



        /// <summary>
        /// Reads and writes the same user setting the check box is bound to; the setter's
        /// Invalidate leads to OnPaint, which draws or clears the margin. The value is not saved to
        /// disk here.
        /// </summary>
        public bool LineNoFlag
        {
            get
            {
                return Settings.Default.flagShowLineNo;
            }
            set
            {
                Settings.Default.flagShowLineNo = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The setter repaints so that the numbers move at once.
        /// </summary>
        public float lineNoOffSet
        {
            get
            {
                return lineNoOffset;
            }
            set
            {
                lineNoOffset = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Read by drawLineNo_old and the fallback in getLineNos; drawLineNo does not use it.
        /// </summary>
        public float FontSizeOffSet
        {
            get
            {
                return fontSizeOffSet;
            }
            set
            {
                fontSizeOffSet = value;
                Invalidate();
            }
        }

        public List<string> ClickedLineList
        {
            get
            {
                return clickedLineList;
            }
            set
            {
                clickedLineList = value;
                Invalidate();
            }
        }
        /// <summary>
        /// drawLineNo sorts and edits this list in place, so a caller holding it sees those
        /// changes.
        /// </summary>
        public List<int> ClickedLineNoList
        {
            get
            {
                return clickedLineNoList;
            }
            set
            {
                clickedLineNoList = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Copies rtbMain's RTF into rtbTemp and puts rtbTemp's caret where rtbMain's is. The
        /// handler is detached meanwhile so that rtbTemp_TextChanged does not write rtbTemp.Text
        /// into rtbMain.Rtf.
        /// </summary>
        private void rtbSync()
        {
            int nSelePos = rtbMain.SelectionStart;
            // The handler that loads rtbTemp's text into rtbMain as RTF is left out of this copy.
            rtbTemp.TextChanged -= rtbTemp_TextChanged;
            rtbTemp.Rtf = getRtf(rtbMain);
            rtbTemp.TextChanged += rtbTemp_TextChanged;
            rtbTemp.SelectionStart = nSelePos;
        }

        /// <summary>
        /// Returns the box's RTF without its last \par. Mono's Rtf has one \par more than the text
        /// has line breaks, so loading it back as it is would add an empty line at the end.
        /// </summary>
        private static string getRtf(RichTextBox rtbObj)
        {
            string strRtf = rtbObj.Rtf;
            // Only the last occurrence is cut, four characters long, so "a\par b\par" becomes
            // "a\par b".
            return strRtf.Remove(strRtf.LastIndexOf("\\par"), 4);
        }

        public void textSyntaxHighlight(RichTextBox rtbObj)
        {
            int nSelePos = rtbObj.SelectionStart;

            string strRtf = "";
            if (rtbObj != null && rtbObj.TextLength > 0)
            {
                strRtf = getRtf(rtbObj);
            }

            // Appends a blue entry to the colour table, or creates a colour table after the first
            // closing double brace when none exists. In this way, \cf1 refers to the added blue
            // only when the table had no colours before. An empty editor gives no RTF and stays
            // empty.
            if (strRtf.IndexOf("{\\colortbl") > -1)
            {
                int idx = strRtf.IndexOf("{\\colortbl");
                int idxEnd = strRtf.IndexOf("}", idx);
                strRtf = strRtf.Insert(idxEnd, "\\red0\\green0\\blue205;");
            }
            else if (strRtf.IndexOf("}}") > -1)
            {
                int idxEnd = strRtf.IndexOf("}}");
                strRtf = strRtf.Insert(idxEnd + 2, "\n{\\colortbl ;\\red0\\green0\\blue205;}");
            }

            // Works on the RTF text, so "a<b>c" becomes "a\cf1 <b>\cf0 c": the tag takes colour 1
            // and the text after it returns to colour 0.
            strRtf = strRtf.Replace("<", "\\cf1 <");
            strRtf = strRtf.Replace(">", ">\\cf0 ");

            // Loading the RTF moves the caret, so it is put back and the typing colour is set to
            // black.
            rtbObj.Rtf = strRtf;
            rtbObj.SelectionStart = nSelePos;
            rtbObj.SelectionLength = 0;
            rtbObj.SelectionColor = Color.Black;
        }

        /// <summary>
        /// Colours the matches that start between nFirstCharIndex and the caret with the selection
        /// colour; tags after the caret keep their colour.
        /// </summary>
        public void textLineSyntaxHighlight(int nFirstCharIndex)
        {
            int nSelePos = rtbMain.SelectionStart;


            foreach (Match match in keyWordsBlue.Matches(rtbMain.Text, nFirstCharIndex))
            {
                if (match.Index >= nFirstCharIndex && match.Index <= nSelePos)
                {
                    rtbMain.Select(match.Index, match.Length);
                    rtbMain.SelectionColor = Color.MediumBlue;
                }
            }

            // rtbTemp holds raw RTF as plain text here. Its TextChanged handler loads that text
            // back into rtbMain as RTF, so the caret is put back after it.
            rtbTemp.Text = getRtf(rtbMain);
            // Runs after rtbTemp_TextChanged has reloaded rtbMain, and restores the caret and the
            // typing colour.
            rtbMain.SelectionStart = nSelePos;
            rtbMain.SelectionLength = 0;
            rtbMain.SelectionColor = Color.Black;
        }

        /// <summary>
        /// Colours the matches that start from line nLine's first character up to its end, working
        /// in rtbTemp after rtbSync, then copies the RTF back to rtbMain. nLine must be a valid
        /// index into Lines.
        /// </summary>
        public void textSyntaxHighlightLine(int nLine)
        {
            rtbSync();
            int nSelePos = rtbTemp.SelectionStart;
            int nFirstCharIndex = rtbTemp.GetFirstCharIndexFromLine(nLine);
            int nEndCharIndex = nFirstCharIndex + rtbTemp.Lines[nLine].Length;


            foreach (Match match in keyWordsBlue.Matches(rtbTemp.Text, nFirstCharIndex))
            {
                if (match.Index <= nEndCharIndex)
                {
                    rtbTemp.Select(match.Index, match.Length);
                    rtbTemp.SelectionColor = Color.MediumBlue;
                }
            }

            // rtbTemp's caret was copied from rtbMain by rtbSync, so it restores the caret
            // position here.
            rtbMain.Rtf = getRtf(rtbTemp);
            rtbMain.SelectionStart = nSelePos;
            rtbMain.SelectionLength = 0;
            rtbMain.SelectionColor = Color.Black;
        }

        /// <summary>
        /// Colours every match from the start of the text up to the caret, directly in rtbMain with
        /// no RTF round trip.
        /// </summary>
        private void threadTextLineSyntaxHighlight()
        {
            int nSelePos = rtbMain.SelectionStart;
            int nFirstCharIndex = 0;
            foreach (Match match in keyWordsBlue.Matches(rtbMain.Text, nFirstCharIndex))
            {
                if (match.Index >= nFirstCharIndex && match.Index <= nSelePos)
                {
                    rtbMain.Select(match.Index, match.Length);
                    rtbMain.SelectionColor = Color.MediumBlue;
                }
            }

            rtbMain.SelectionStart = nSelePos;
            rtbMain.SelectionLength = 0;
            // The typing colour goes back to the editor's ForeColor rather than black.
            rtbMain.SelectionColor = rtbMain.ForeColor;
        }

        /// <summary>
        /// After Space or Return the typing colour is reset, so text typed after a blue tag is not
        /// blue; the key is then passed on.
        /// </summary>
        private void rtbMain_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                rtbMain.SelectionColor = rtbMain.ForeColor;
            }
            else if (e.KeyCode == Keys.Return)
            {
                rtbMain.SelectionColor = rtbMain.ForeColor;
            }
            if (KeyUp != null)
            {
                KeyUp(sender, e);
            }
        }

        private void rtbMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null)
            {
                KeyDown(sender, e);
            }
        }

        /// <summary>
        /// Subscribers are notified first, then the numbers are redrawn only when the line count
        /// changed: typing inside a line draws nothing, pressing Enter redraws.
        /// </summary>
        private void rtbMain_TextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null)
            {
                TextChanged(sender, e);
            }

            int lineTop = rtbMain.GetLineFromCharIndex(rtbMain.TextLength);
            
            if (savedLineNoSize != lineTop)
            {
                redrawLineNo();
                savedLineNoSize = lineTop;
            }
        }

        private void rtbMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (MouseClick != null)
            {
                MouseClick(sender, e);
            }
        }

        private void rtbMain_SelectionChanged(object sender, EventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(sender, e);
            }
        }

        private void rtbMain_SizeChanged(object sender, EventArgs e)
        {
            if (SizeChanged != null)
            {
                SizeChanged(sender, e);
            }
        }

        /// <summary>
        /// Only this control's own double clicks arrive here, not those inside rtbMain; x under 50
        /// means the number column.
        /// </summary>
        private void CRichTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The y is stored and drawLineNo finds the row, toggles its mark and clears the y.
            if (e.X < 50)
            {
                clickedYPos = e.Y;
                drawLineNo("CRichTextBox_MouseDoubleClick");
            }
        }

        private void cbLineNo_CheckedChanged(object sender, EventArgs e)
        {
            // The bound setting has changed, and the repaint draws or clears the margin.
            Invalidate();
        }

        /// <summary>
        /// rtbTemp.Text is taken as RTF source for rtbMain; textLineSyntaxHighlight writes RTF text
        /// into it for this purpose.
        /// </summary>
        private void rtbTemp_TextChanged(object sender, EventArgs e)
        {
            rtbMain.Rtf = rtbTemp.Text;
        }

    }
}

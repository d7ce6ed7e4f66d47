using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LORBEFEN
{
    /// <summary>
    /// Helpers for reading and rewriting the SYNC lines of a SAMI caption.
    /// </summary>
    public static class Utils
    {
        private static Regex sincTime = new Regex(@"<sync[^>]*?start\s*=\s*[""']?(\d+)", RegexOptions.IgnoreCase);
        private static Regex sincTag = new Regex(@"<sync[^>]*>(\s*<p[^>]*>)?", RegexOptions.IgnoreCase);

        /// <summary>
        /// Gives one row per editor line. Column 0 is "1" for a SYNC line and "0" for others,
        /// column 1 the tag's time, and column 2 the caption text: what follows the tags, then the
        /// following lines up to the next SYNC line or the &lt;/BODY&gt; line. A line break reads as
        /// a space, so the lines are joined with one, except next to an empty part or after a
        /// &lt;br&gt;.
        /// </summary>
        public static string[,] parseCaptionLines(RichTextBox rtbObj)
        {
            string[] lines = rtbObj.Lines;
            string[,] result = new string[lines.Length, 3];
            for (int i = 0; i < lines.Length; i++)
            {
                result[i, 0] = "0";
                result[i, 1] = "0";
                result[i, 2] = "";
                if (isSincLine(lines[i]))
                {
                    result[i, 0] = "1";
                    result[i, 1] = Convert.ToString(getSincTime(lines[i]));
                    result[i, 2] = removeSincTag(lines[i]);
                    for (int j = i + 1; j < lines.Length && !isSincLine(lines[j]) && lines[j].IndexOf("</body", StringComparison.CurrentCultureIgnoreCase) < 0; j++)
                    {
                        bool joined = result[i, 2].Length == 0 || lines[j].Length == 0 || result[i, 2].EndsWith("<br>", StringComparison.OrdinalIgnoreCase);
                        result[i, 2] += (joined ? "" : " ") + lines[j];
                    }
                }
            }
            return result;
        }

        public static bool isSincLine(string strLine)
        {
            return strLine.IndexOf("<sync", StringComparison.CurrentCultureIgnoreCase) > -1;
        }

        /// <summary>
        /// The milliseconds after "Start=" in the SYNC tag, quoted or not; 0 when there is none.
        /// </summary>
        public static int getSincTime(string strLine)
        {
            Match match = sincTime.Match(strLine);
            return match.Success ? Convert.ToInt32(match.Groups[1].Value) : 0;
        }

        /// <summary>
        /// Removes the SYNC tag and the &lt;P&gt; tag right after it, keeping the text.
        /// </summary>
        public static string removeSincTag(string strLine)
        {
            return sincTag.Replace(strLine, "", 1);
        }

        /// <summary>
        /// Rebuilds a SYNC line with its time moved by nOffset, not below 0, and the class lang.
        /// Other lines come back unchanged.
        /// </summary>
        public static string adjustSinc(string strLine, int nOffset, string lang)
        {
            if (!isSincLine(strLine))
            {
                return strLine;
            }
            int time = Math.Max(getSincTime(strLine) + nOffset, 0);
            return @"<SYNC Start=" + time + @"><P Class=" + lang + ">" + removeSincTag(strLine);
        }

        public static string getFileName(string strPath)
        {
            if (String.IsNullOrEmpty(strPath))
            {
                return "";
            }
            return strPath.Substring(strPath.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        }

        /// <summary>
        /// Milliseconds as SubRip's HH:MM:SS,mmm. For example, 3723004 gives 01:02:03,004.
        /// </summary>
        public static string getSrtFormatTime(string strMilliseconds)
        {
            if (String.IsNullOrEmpty(strMilliseconds))
            {
                return "";
            }
            TimeSpan time = TimeSpan.FromMilliseconds(Convert.ToDouble(strMilliseconds));
            return String.Format("{0:00}:{1:00}:{2:00},{3:000}", (int)time.TotalHours, time.Minutes, time.Seconds, time.Milliseconds);
        }

        /// <summary>
        /// The RTF colour table entry for six hex digits without '#' (FF0000) or a colour name
        /// (red).
        /// </summary>
        public static string convertHTMLColors(string strColor)
        {
            Color color = Regex.IsMatch(strColor, "^[0-9a-fA-F]{6}$") ? ColorTranslator.FromHtml("#" + strColor) : Color.FromName(strColor);
            return @"\red" + color.R + @"\green" + color.G + @"\blue" + color.B + ";";
        }
    }
}

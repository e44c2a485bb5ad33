using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Engraving: turns a text into G-code that traces the outlines of its letters in the Arial
    /// font (or the system's metric-compatible substitute). The letters are letterSize high (the
    /// height of a capital), start at xStart with the baseline at yStart, and are turned by rotate
    /// degrees counterclockwise about that point. Each outline is one stroke: a rapid to its start
    /// at zRapid, a feed down to zFeed, a feed along the outline at textFeed, and a rapid up.
    /// </summary>
    public class arialfont
    {
        // G-code lines without N words, each ending in '\n'; the first is a comment.
        public string _engraveit;

        private double zRapid;

        public double ZRapid
        {
            get { return this.zRapid; }
        }

        public arialfont(string text, double zRapid, double zFeed, double textFeed, double xStart, double yStart, double letterSize, double rotate)
        {
            this.zRapid = zRapid;
            if (text == null)
            {
                text = "";
            }
            StringBuilder code = new StringBuilder();
            code.Append("(ENGRAVE " + text.Replace("(", "").Replace(")", "") + ")\n");

            const float emSize = 100f;
            GraphicsPath path = new GraphicsPath();
            GraphicsPath capital = new GraphicsPath();
            FontFamily family;
            try
            {
                family = new FontFamily("Arial");
            }
            catch (ArgumentException)
            {
                family = FontFamily.GenericSansSerif;
            }
            // The height of "H" in font units gives the scale to letterSize and the baseline.
            capital.AddString("H", family, (int)FontStyle.Regular, emSize, new PointF(0f, 0f), StringFormat.GenericTypographic);
            RectangleF capitalBounds = capital.GetBounds();
            if (text.Trim().Length == 0 || capitalBounds.Height <= 0f)
            {
                this._engraveit = code.ToString();
                return;
            }
            path.AddString(text, family, (int)FontStyle.Regular, emSize, new PointF(0f, 0f), StringFormat.GenericTypographic);
            path.Flatten(new Matrix(), 0.2f);
            double scale = letterSize / capitalBounds.Height;
            double baseline = capitalBounds.Bottom;
            double left = path.GetBounds().Left;
            double cos = Math.Cos(rotate * Math.PI / 180.0);
            double sin = Math.Sin(rotate * Math.PI / 180.0);

            PointF[] points = path.PathPoints;
            byte[] types = path.PathTypes;
            int start = 0;
            while (start < points.Length)
            {
                // A figure runs from a start point to the point before the next start point.
                int end = start + 1;
                while (end < points.Length && (types[end] & (byte)PathPointType.PathTypeMask) != (byte)PathPointType.Start)
                {
                    end++;
                }
                bool closed = (types[end - 1] & (byte)PathPointType.CloseSubpath) != 0;
                string last = null;
                bool first = true;
                for (int i = start; i <= end; i++)
                {
                    int k = i;
                    if (i == end)
                    {
                        if (!closed)
                            break;
                        k = start;
                    }
                    // Font units: y grows downwards. Letter box: x from xStart, y up from yStart.
                    double x = (points[k].X - left) * scale;
                    double y = (baseline - points[k].Y) * scale;
                    string position = "X" + Number(xStart + x * cos - y * sin) + " Y" + Number(yStart + x * sin + y * cos);
                    if (position == last)
                        continue;
                    if (first)
                    {
                        code.Append("G00 " + position + " Z" + Number(zRapid) + "\n");
                        code.Append("G01 Z" + Number(zFeed) + " F" + Number(textFeed) + "\n");
                        first = false;
                    }
                    else
                    {
                        code.Append("G01 " + position + "\n");
                    }
                    last = position;
                }
                code.Append("G00 Z" + Number(zRapid) + "\n");
                start = end;
            }
            this._engraveit = code.ToString();
        }

        private static string Number(double value)
        {
            return value.ToString("0.0###", CultureInfo.InvariantCulture);
        }
    }
}

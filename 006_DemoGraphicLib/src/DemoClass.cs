/*
 * Draws a table of horizontal cylinder-shaped bars that show, for each demographic group, what
 * share of its counts falls on each answer. Callers fill labels, counts, colors and fonts through
 * write-only setters, then call ShowGraph with a Graphics. ShowGraph picks one of two layouts;
 * each measures the labels, splits the display rectangle into a header row, a label column and
 * equal cells, turns each group's counts into percentages and hands every cell to DrawOneData.
 * DemoNumber and AnswerNumber should be set before AllDemoData, because that setter copies only
 * within the counts current at the time.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace DemoGraphicLib
{
    /// <summary>
    /// Has room for 10 groups and 10 answers, but the count setters accept only 1 to 9 of each;
    /// both counts default to 3.
    /// </summary>
    public class DemoClass
    {
        private const int maxDemoNum=10;                                    // max demographic numbers
        private const int maxAnswerNum = 10;                                // max answer numbers
        private Rectangle rc;                                               // graph rectangle
        private string[] demoLabel=new string[maxDemoNum];                  // label demographic
        private string[] answerLabel=new string[maxAnswerNum];              // label answer
        private int[,] demoData=new int[maxDemoNum,maxAnswerNum];           // data
        private int demoNum = 3;                                            // number of demographic
        private int answerNum = 3;                                          // number of answer
        private Color textColor=Color.FromArgb(255, 0, 0, 0);               // text color
        private Color bkColor = Color.FromArgb(255, 255, 255, 255);         // background color
        private Color barColor = Color.FromArgb(255, 255, 0, 0);            // bar color
        private Font demoFont = new Font("Times New Roman", 12);            // demographic font
        private Font answerFont = new Font("Times New Roman", 12);          // answer font
        private Font dataFont = new Font("Times New Roman", 12);            // data font
        /// <summary>
        /// Any value other than 0 gives left alignment; with 0, DrawOneData also shifts bars so
        /// that their ends line up.
        /// </summary>
        private int alignment = 0;                                          // 0-right align, 1-left align
        /// <summary>
        /// Only 0 is tested: 0 puts demographics in columns and answers in rows, and any other
        /// value does the reverse.
        /// </summary>
        private int displayType = 0;                                        // 0-demographic 1-answer, 1-answer 1-demographic
        private bool showBorder = false;                                    // whether show border
        public DemoClass() { }

        public Rectangle DisplayRect { set { rc = value; } }                // set display rectangle
        public int DisplayType { set { displayType = value; } }             // set display type
        public int Alignment { set { alignment = value; } }
        /// <summary>
        /// An array of 10 or more labels is ignored whole; a shorter one overwrites only the first
        /// value.Length slots and leaves the rest as they were.
        /// </summary>
        public string[] AllDemoLabel { set { if (value.Length < maxDemoNum) { for (int i = 0; i < value.Length; i++) { demoLabel[i] = value[i]; } } } }
        public void SetOneDemoLabel(int n, string label) { if (n > 0 && n < maxDemoNum) { demoLabel[n] = label; } }
        public string[] AllAnswerLabel { set { if (value.Length < maxAnswerNum) { for (int i = 0; i < value.Length; i++) { answerLabel[i] = value[i]; } } } }
        public void SetOneAnswerLabel(int n, string label) { if (n > 0 && n < maxAnswerNum) { answerLabel[n] = label; } }
        /// <summary>
        /// Values outside 1 to 9 are ignored silently, so the previous count stays in force.
        /// </summary>
        public int DemoNumber { set { if (value > 0 && value < maxDemoNum) { demoNum = value; } } }
        public int AnswerNumber { set { if (value > 0 && value < maxAnswerNum) { answerNum = value; } } }
        /// <summary>
        /// Copies only where the given array overlaps the current demoNum by answerNum block, with
        /// the first index as group and the second as answer. A larger array is cut off, and cells
        /// outside a smaller one keep their old values.
        /// </summary>
        public int[,] AllDemoData
        {
            set
            {
                int d0 = value.GetLength(0);
                int d1 = value.GetLength(1);
                for (int d = 0; d < demoNum && d < d0; d++)
                {
                    for (int a = 0; a < answerNum && a < d1; a++)
                    {
                        demoData[d, a] = value[d, a];
                    }
                }
            }
        }
        public void SetOneDemoData(int nD, int nA, int data) { if (nD > 0 && nD < maxDemoNum && nA > 0 && nA < maxAnswerNum) { demoData[nD, nA] = data; } }
        public Color TextColor { set { textColor = value; } }
        public Color BKColor { set { bkColor = value; } }
        public Color BarColor { set { barColor = value; } }
        public Font DemoFont { set { demoFont = value; } }
        public Font AnswerFont { set { answerFont = value; } }
        public Font DataFont { set { dataFont = value; } }
        public bool ShowBorder { set { showBorder = value; } }

        /// <summary>
        /// Darkens each channel by (int)(yH * 1.5), clamped at 0, to shade the edge of a bar; for
        /// red (255,0,0) and a 30-pixel bar it subtracts 45 and returns (210,0,0). The result is
        /// opaque whatever the alpha of c.
        /// </summary>
        private Color GetWEdgeColor(float yH,Color c)
        {
            float r1 = 1.5f;
            int r = c.R;
            int g = c.G;
            int b = c.B;
            r -= (int)(yH * r1);
            if (r < 0) r = 0;
            g -= (int)(yH * r1);
            if (g < 0) g = 0;
            b -= (int)(yH * r1);
            if (b < 0) b = 0;
            return (Color.FromArgb(r, g, b));
        }

        /// <summary>
        /// Halves each channel that is 64 or more and leaves darker channels alone, so red
        /// (255,0,0) becomes (127,0,0). The result colors the end face of each bar and is opaque.
        /// </summary>
        private Color Get3DColor(Color c)
        {
            int r = c.R;
            int g = c.G;
            int b = c.B;
            int max = 64;
            if (r >= max) { r /= 2; }
            if (g >= max) { g /= 2; }
            if (b >= max) { b /= 2; }
            return (Color.FromArgb(r, g, b));
        }

        /// <summary>
        /// Draws one cell: a bar whose length is data percent of the free width, shaded as a
        /// cylinder, followed by its percentage label. Callers pass a share of a group total.
        /// </summary>
        private void DrawOneData(Graphics g, Rectangle r, float data)
        {
            if (r.Width > 0 && r.Height > 0)
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;

                // The widest possible label is measured so that every cell reserves the same room
                // for text, whatever value it shows.
                Size szMax = g.MeasureString("100%",dataFont).ToSize();
                // The value is rounded to a whole percent, so 33.3 becomes "33%".
                string str = data.ToString("0") + "%";
                // The bar keeps 5 pixels free above and below within the cell; a lower cell has no
                // room for a bar.
                int sw = r.Width, sh = Math.Max(r.Height - 10, 0);
                Color c0 = barColor;
                Color c1 = GetWEdgeColor(sh,c0);
                int left = r.Left, top = r.Top + 5;
                int right = left + sw;
                // The end cap is a quarter as wide as the bar is high; a 50-pixel cell gives sh 40
                // and wH 10.
                int wH = sh/4;
                // Width left for the bar after reserving a cap of width wH and room for the widest
                // label "100%"; if nothing is left, or the cell is too low for a cap, only the
                // percentage is drawn.
                int cw=sw-wH-szMax.Width;
                if (cw > 0 && wH > 0)
                {
                    // Example: sw 200, wH 10 and a 40-pixel "100%" give cw 150, so a value of 50
                    // yields bw 75.
                    int bw = (int)(cw * data / 100.0f);
                    // With right alignment the bar is shifted so that it always ends at cw; in the
                    // example left moves 75 pixels. The caps and labels of cells with the same
                    // width then line up.
                    if (alignment == 0) { left = left + cw - bw; }

                    // The upper half uses the top-left quarter of the left ellipse and the
                    // top-right quarter of the right one; the arcs are joined by a straight top
                    // edge, and filling closes the figure across the middle. Its gradient runs
                    // from the darker edge color at the top to the bar color at the middle.
                    GraphicsPath gp1 = new GraphicsPath();
                    gp1.AddArc(new Rectangle(left, top, wH, sh), 180.0f, 90.0f);
                    gp1.AddArc(new Rectangle(left + bw, top, wH, sh), 270.0f, 90.0f);
                    LinearGradientBrush lb1 = new LinearGradientBrush(
                        new RectangleF(left, top - 1, right, sh / 2 + 1),
                        c1, c0, LinearGradientMode.Vertical);
                    g.FillPath(lb1, gp1);

                    // The lower half mirrors the upper one with the gradient reversed, so the bar
                    // reads as a lit cylinder.
                    GraphicsPath gp2 = new GraphicsPath();
                    gp2.AddArc(new Rectangle(left + bw, top, wH, sh), 0.0f, 90.0f);
                    gp2.AddArc(new Rectangle(left, top, wH, sh), 90.0f, 90.0f);
                    LinearGradientBrush lb2 = new LinearGradientBrush(
                        new RectangleF(left, top, right, sh / 2 + 1),
                        c0,c1, LinearGradientMode.Vertical);
                    g.FillPath(lb2, gp2);

                    // A 3-pixel line along the middle covers the seam where the two half paths
                    // meet.
                    Pen p1 = new Pen(c0, 3.0f);
                    g.DrawLine(p1, new Point(left, top + sh / 2), new Point(left + bw, top + sh / 2));
                    // The full ellipse at the bar's end is the cylinder's face; it is drawn after
                    // the halves so it covers their right ends.
                    SolidBrush bh3 = new SolidBrush(Get3DColor(c0));
                    g.FillEllipse(bh3, new Rectangle(left + bw, top, wH, sh));

                    sf.Alignment = StringAlignment.Near;
                    // The label starts just past the cap, and its box gets 5 pixels more than the
                    // measured width.
                    Rectangle r1 = new Rectangle(left + bw + wH, top, szMax.Width + 5, sh);
                    using (SolidBrush tb = new SolidBrush(textColor)) { g.DrawString(str, dataFont, tb, r1, sf); }
                    if (showBorder)
                    {
                        r1 = new Rectangle(left + bw + wH, top, szMax.Width, sh);
                        g.DrawRectangle(Pens.Black, r1);
                    }
                    // These GDI+ objects sit outside using blocks, so they are released here by
                    // hand.
                    gp1.Dispose();
                    gp2.Dispose();
                    lb1.Dispose();
                    lb2.Dispose();
                    p1.Dispose();
                    bh3.Dispose();
                }
                else
                {
                    // The cell is too narrow or too low for a bar; the percentage is drawn only when
                    // the widest label "100%" fits.
                    if (sw >=szMax.Width)
                    {
                        // There is no bar in this case, so the label is centered in a box that
                        // starts at the cell's left edge.
                        sf.Alignment = StringAlignment.Center;
                        Rectangle r1 = new Rectangle(left, top, szMax.Width + 5, sh);
                        using (SolidBrush tb = new SolidBrush(textColor)) { g.DrawString(str, dataFont, tb, r1, sf); }
                    }
                }
            }
        }


        /// <summary>
        /// Lays out demographics as columns and answers as rows. It uses a header row one line of
        /// demoFont high, a left column as wide as the widest answer label plus 5, and equal cells
        /// filling the rest inside a 5-pixel margin.
        /// </summary>
        private void DrawDemographic0(Graphics g)
        {
            g.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // Only the height of "A" is used; it sets the header row height.
            Size szDemo = g.MeasureString("A", demoFont).ToSize();
            int wAnswer = 0;
            for (int i = 0; i < answerNum; i++)
            {
                Size sz = g.MeasureString(answerLabel[i], answerFont).ToSize();
                wAnswer = Math.Max(sz.Width, wAnswer);
            }
            wAnswer += 5;

            int yHeight = szDemo.Height;
            int wid = rc.Width, hei = rc.Height;
            int xBlank = 5, yBlank = 5;
            int xLeft = rc.Left + xBlank, yTop = rc.Top + yBlank;
            if (showBorder) { g.DrawRectangle(Pens.Black, new Rectangle(xLeft, yTop, wid - 2 * xBlank, yHeight)); }
            // Integer division leaves any remainder unused. Example: a 400 by 200 rectangle, a
            // 19-pixel header, wAnswer 60 and three of each give yH (200-10-19)/3 = 57 and xW
            // (400-10-60)/3 = 110.
            int yH = (hei - 2 * yBlank - yHeight) / answerNum;
            int xW = (wid - 2 * xBlank - wAnswer) / demoNum;

            for (int i = 0; i < answerNum; i++)
            {
                sf.Alignment = StringAlignment.Far;
                // The label box is wAnswer wide, since xBlank - 5 is 0, and its text is
                // right-aligned against the bar columns.
                Rectangle r1 = new Rectangle(xLeft, yTop + yHeight + i * yH, wAnswer + xBlank - 5, yH);
                using (SolidBrush tb = new SolidBrush(textColor)) { g.DrawString(answerLabel[i], answerFont, tb, r1, sf); }
                if (showBorder) { g.DrawRectangle(Pens.Black, new Rectangle(xLeft, yTop + yHeight + i * yH, wid - 2 * xBlank, yH)); }
            }
            if (showBorder) { g.DrawLine(Pens.Black, new Point(xLeft + wAnswer, yTop), new Point(xLeft + wAnswer, yTop + hei - 2 * yBlank)); }

            for (int nDemo = 0; nDemo < demoNum; nDemo++)
            {
                sf.Alignment = StringAlignment.Center;
                Rectangle rDt = new Rectangle(xLeft + wAnswer + nDemo * xW, yTop, xW, yHeight);
                // Header labels follow the bar alignment, right for 0 and left otherwise, so the
                // Center set just above is always overwritten.
                if (alignment == 0) { sf.Alignment = StringAlignment.Far; } else { sf.Alignment = StringAlignment.Near; }
                using (SolidBrush tb = new SolidBrush(textColor)) { g.DrawString(demoLabel[nDemo], demoFont, tb, rDt, sf); }
                if (showBorder) { g.DrawLine(Pens.Black, new Point(xLeft + wAnswer + nDemo * xW, yTop), new Point(xLeft + wAnswer + nDemo * xW, yTop + hei - 2 * yBlank)); }

                // Shares are taken within each demographic column, so its cells add up to about
                // 100; counts 2, 3 and 5 give 20, 30 and 50. A column whose total is 0 shows 0% in
                // every cell instead of dividing by zero.
                float total = 0;
                for (int nAnswer = 0; nAnswer < answerNum; nAnswer++)
                {
                    total += demoData[nDemo, nAnswer];
                }
                for (int nAnswer = 0; nAnswer < answerNum; nAnswer++)
                {
                    Rectangle r1 = new Rectangle(xLeft+wAnswer+nDemo*xW,yTop+yHeight+
                        nAnswer*yH,xW,yH);
                    float per = total != 0 ? demoData[nDemo,nAnswer]/total*100.0f : 0.0f;
                    DrawOneData(g, r1, per);
                    if (showBorder) { g.DrawRectangle(Pens.Black, r1); }
                }
            }
            // The outer frame is drawn last, over the cell borders.
            if (showBorder) { g.DrawRectangle(Pens.Black, new Rectangle(xLeft, yTop, wid - 2 * xBlank, hei - 2 * yBlank)); }
        }

        /// <summary>
        /// Uses the same layout as DrawDemographic0 with the axes swapped: demographics become rows
        /// labelled on the left, and answers become header columns.
        /// </summary>
        private void DrawDemographic1(Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            Size szAnswer = g.MeasureString("A", answerFont).ToSize();
            int wDemo = 0;
            for (int i = 0; i < demoNum; i++)
            {
                Size sz = g.MeasureString(demoLabel[i], demoFont).ToSize();
                wDemo = Math.Max(sz.Width, wDemo);
            }
            wDemo += 5;

            int yHeight = szAnswer.Height;
            int wid = rc.Width, hei = rc.Height;
            int xBlank = 5, yBlank = 5;
            int xLeft = xBlank + rc.Left, yTop = yBlank + rc.Top;
            if (showBorder) { g.DrawRectangle(Pens.Black, new Rectangle(xLeft, yTop, wid - 2 * xBlank, yHeight)); }
            // Here rows are counted by demographics and columns by answers, the reverse of
            // DrawDemographic0.
            int yH = (hei - 2 * yBlank - yHeight) / demoNum;
            int xW = (wid - 2 * xBlank - wDemo) / answerNum;

            for (int i = 0; i < demoNum; i++)
            {
                sf.Alignment = StringAlignment.Far;
                Rectangle r1 = new Rectangle(xLeft, yTop + yHeight + i * yH, wDemo + xBlank - 5, yH);
                using (SolidBrush tb = new SolidBrush(textColor)) { g.DrawString(demoLabel[i], demoFont, tb, r1, sf); }
                if (showBorder) { g.DrawRectangle(Pens.Black, new Rectangle(xLeft, yTop + yHeight + i * yH, wid - 2 * xBlank, yH)); }

                // Shares are still taken within each demographic, now along its row, so a row adds
                // up to about 100 and a zero total shows 0%.
                float total = 0;
                for (int nAnswer = 0; nAnswer < answerNum; nAnswer++)
                {
                    total += demoData[i, nAnswer];
                }
                for (int nAnswer = 0; nAnswer < answerNum; nAnswer++)
                {
                    Rectangle r2 = new Rectangle(xLeft+wDemo+nAnswer*xW,yTop+
                        yHeight+ i* yH, xW, yH);
                    float per = total != 0 ? demoData[i, nAnswer] / total * 100.0f : 0.0f;
                    DrawOneData(g, r2, per);
                }
            }
            if (showBorder) { g.DrawLine(Pens.Black, new Point(xLeft + wDemo, yTop), new Point(xLeft + wDemo, yTop + hei - 2 * yBlank)); }
            // Header labels come after the rows, and their alignment follows the alignment field
            // as in DrawDemographic0.
            for (int i = 0; i < answerNum; i++)
            {
                sf.Alignment = StringAlignment.Center;
                Rectangle rDt = new Rectangle(xLeft + wDemo + i * xW, yTop, xW, yHeight);
                if (alignment == 0) { sf.Alignment = StringAlignment.Far; } else { sf.Alignment = StringAlignment.Near; }
                using (SolidBrush tb = new SolidBrush(textColor)) { g.DrawString(answerLabel[i], answerFont, tb, rDt, sf); }
                if (showBorder) { g.DrawLine(Pens.Black, new Point(xLeft + wDemo + i * xW, yTop), new Point(xLeft + wDemo + i * xW, yTop + hei - 2 * yBlank)); }
            }
            if (showBorder) { g.DrawRectangle(Pens.Black, new Rectangle(xLeft, yTop, wid - 2 * xBlank, hei - 2 * yBlank)); }
        }
        /// <summary>
        /// Draws the whole graph into g within DisplayRect, reading the fields as they are at the
        /// call, so all settings must be made first. Any displayType other than 0 chooses the
        /// swapped layout.
        /// </summary>
        public void ShowGraph(Graphics g)
        {
            if (displayType == 0)
            {
                DrawDemographic0(g);
            }
            else
            {
                DrawDemographic1(g);
            }
        }
    }
}

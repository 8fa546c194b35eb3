/*
 * Draws a grid of line graphs, one white Panel per graph inside a TableLayoutPanel, with each
 * graph holding up to seriesCnt series of at most 200 points. The constructor sizes every
 * per-graph array and places the panels row by row. SetSeriesNames and SetViewOptionY1 fill in
 * each graph's labels and its Y range. UpdateGraph appends a value and a threshold, trims the
 * oldest point and invalidates that graph's panel, and pnlGraph_Paint then reads the same arrays
 * to redraw it. Each panel's Tag carries its graph index. DisplayOn turns false once the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PelneMex.DynamicGraphEx
{
    public partial class FormGraphEx : Form
    {
        /// <summary>
        /// Points kept per series. The paint spaces x by MAX_POINT_CNT - 1 steps, so only a full
        /// series reaches the right edge and a shorter one fills just the left part.
        /// </summary>
        private const int MAX_POINT_CNT = 200;

        /// <summary>
        /// Series s is drawn in SERIES_COLORS[s % 3], so a fourth series would repeat blue.
        /// </summary>
        private static readonly Color[] SERIES_COLORS = { Color.Blue, Color.Red, Color.Green };

        /// <summary>
        /// Shared by every graph. The loops in SetSeriesNames and UpdateGraph are also capped by
        /// their 3 names and 2 values.
        /// </summary>
        private int m_seriesCnt;
        private string[][] m_seriesNames;
        private double[] m_minY;
        private double[] m_maxY;
        private int[] m_decimals;
        /// <summary>
        /// Per graph, the touch flag from the last UpdateGraph call; while it is true the paint
        /// draws the "CH n" label in red.
        /// </summary>
        private bool[] m_touch;
        /// <summary>
        /// m_points[graph][series] holds the Y values, oldest first.
        /// </summary>
        private List<double>[][] m_points;

        /// <summary>
        /// 그래프 창이 열려 있는지 여부
        /// </summary>
        public bool DisplayOn { get; private set; } = true;

        /// <summary>
        /// graphCnt개의 그래프를 한 줄에 colCnt개씩 그린다, 그래프마다 series seriesCnt개
        /// </summary>
        public FormGraphEx(int graphCnt, string title, int param3, bool param4, bool param5,
            int seriesCnt, string fileName, bool param8, int colCnt)
        {
            InitializeComponent();

            this.Text = title;
            m_seriesCnt = seriesCnt;
            m_seriesNames = new string[graphCnt][];
            m_minY = new double[graphCnt];
            m_maxY = new double[graphCnt];
            m_decimals = new int[graphCnt];
            m_touch = new bool[graphCnt];
            m_points = new List<double>[graphCnt][];

            tlpGraphs.ColumnCount = colCnt;
            // Ceiling division gives enough rows for the last partial row: 9 graphs with colCnt 4
            // gives (9 + 3) / 4 = 3 rows. colCnt must be positive.
            tlpGraphs.RowCount = (graphCnt + colCnt - 1) / colCnt;
            // Equal percentage columns and rows split the form evenly between the graphs.
            for (int i = 0; i < colCnt; i++) tlpGraphs.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / colCnt));
            for (int i = 0; i < tlpGraphs.RowCount; i++) tlpGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / tlpGraphs.RowCount));

            for (int graph = 0; graph < graphCnt; graph++)
            {
                m_seriesNames[graph] = new string[seriesCnt];
                // Max Y starts at 1 and min Y at 0, so each graph plots 0 to 1 until
                // SetViewOptionY1 is called.
                m_maxY[graph] = 1;
                m_points[graph] = new List<double>[seriesCnt];
                for (int s = 0; s < seriesCnt; s++) m_points[graph][s] = new List<double>();

                // Tag holds the graph index, which pnlGraph_Paint casts back with (int) to choose
                // the arrays it draws.
                Panel panel = new Panel() { Dock = DockStyle.Fill, BackColor = Color.White, Tag = graph };
                panel.Paint += pnlGraph_Paint;
                // Graph 5 with colCnt 4 goes to column 1, row 1. UpdateGraph finds the panel again
                // with the same formula.
                tlpGraphs.Controls.Add(panel, graph % colCnt, graph / colCnt);
            }
        }

        public void SetSeriesNames(int graph, string name1, string name2, string name3)
        {
            string[] names = { name1, name2, name3 };
            // Only the first min(seriesCnt, 3) names are stored. With seriesCnt 2, name3 is
            // dropped.
            for (int s = 0; s < m_seriesCnt && s < names.Length; s++)
            {
                m_seriesNames[graph][s] = names[s];
            }
        }

        /// <summary>
        /// The paint reads these values for the top and bottom labels and for scaling. Points
        /// outside min..max are clamped to the frame.
        /// </summary>
        public void SetViewOptionY1(int graph, double min, double max, int decimals)
        {
            m_minY[graph] = min;
            m_maxY[graph] = max;
            m_decimals[graph] = decimals;
        }

        /// <summary>
        /// graph에 (value, threshold) 한 점씩 추가하고 다시 그린다
        /// </summary>
        public void UpdateGraph(int graph, bool touch, double value, double threshold)
        {
            // Series 0 gets value and series 1 gets threshold. With seriesCnt 1 the threshold is
            // dropped, and series past index 1 never get points.
            double[] values = { value, threshold };
            m_touch[graph] = touch;

            for (int s = 0; s < m_seriesCnt && s < values.Length; s++)
            {
                List<double> points = m_points[graph][s];
                points.Add(values[s]);
                // Once a series holds 200 points, each new point removes the oldest one, so the
                // line scrolls left.
                if (points.Count > MAX_POINT_CNT) points.RemoveAt(0);
            }

            // Only the updated graph's panel is repainted.
            tlpGraphs.GetControlFromPosition(graph % tlpGraphs.ColumnCount, graph / tlpGraphs.ColumnCount).Invalidate();
        }

        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            int graph = (int)panel.Tag;
            Graphics g = e.Graphics;
            // Leaves 45 px on the left for the Y labels, 20 px at the top for the channel and
            // series names, and 10 px at the right and bottom: Width - 55 = 45 + 10 and Height -
            // 30 = 20 + 10.
            Rectangle area = new Rectangle(45, 20, panel.Width - 55, panel.Height - 30);
            double min = m_minY[graph];
            double range = m_maxY[graph] - min;
            // decimals 3 gives "F3", so a max of 1 is drawn as "1.000".
            string format = "F" + m_decimals[graph];

            g.DrawRectangle(Pens.Gray, area);
            g.DrawString(m_maxY[graph].ToString(format), this.Font, Brushes.Black, 2, area.Top - 6);
            g.DrawString(min.ToString(format), this.Font, Brushes.Black, 2, area.Bottom - 8);
            g.DrawString("CH " + (graph + 1), this.Font, m_touch[graph] ? Brushes.Red : Brushes.Black, 2, 2);

            for (int s = 0; s < m_seriesCnt; s++)
            {
                using (Pen pen = new Pen(SERIES_COLORS[s % SERIES_COLORS.Length]))
                {
                    if (!string.IsNullOrEmpty(m_seriesNames[graph][s]))
                    {
                        // Series names sit 60 px apart along the top, starting 10 px into the plot
                        // area.
                        g.DrawString(m_seriesNames[graph][s], this.Font, pen.Brush, area.Left + 10 + s * 60, 2);
                    }

                    List<double> points = m_points[graph][s];
                    PointF[] line = new PointF[points.Count];

                    for (int i = 0; i < points.Count; i++)
                    {
                        // With min 0 and max 2, a point of 0.6 gives ratio 0.3 and is drawn 30% of
                        // the height above the bottom. A point of 3 clamps to 1, the top edge.
                        double ratio = Math.Max(0, Math.Min(1, (points[i] - min) / range));
                        // Point i sits at i/199 of the width, so point 0 is at the left edge and
                        // point 199 at the right edge.
                        line[i] = new PointF(area.Left + (float)area.Width * i / (MAX_POINT_CNT - 1),
                            area.Bottom - (float)(ratio * area.Height));
                    }

                    // DrawLines needs at least two points, so a series with zero or one point
                    // draws nothing.
                    if (line.Length > 1) g.DrawLines(pen, line);
                }
            }
        }

        private void FormGraphEx_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Callers read DisplayOn to learn that the window has closed. The graph test expects
            // it to be false right after Close.
            DisplayOn = false;
        }
    }
}

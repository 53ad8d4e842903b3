// Stand-in for DevExpress's chart control: plain bars drawn with System.Drawing.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts
{
    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(string argument, double value)
        {
            Argument = argument;
            Value = value;
        }

        public string Argument { get; }
        public double Value { get; }
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public class ChartControl : Control
    {
        private int zoom = 100;

        public ChartControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public List<Series> Series { get; } = new List<Series>();
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();

        /// <summary>The drawing's size in percent.</summary>
        public int Zoom
        {
            get { return zoom; }
            set { zoom = value; Invalidate(); }
        }

        /// <summary>Drops the picture on screen, so that it is drawn anew from the series.</summary>
        public void ClearCache()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            // All series' points are merged into one row of bars in this stub, while DevExpress
            // draws each series on its own, in the view type the series is given.
            BarPainter.Draw(g, bounds, Titles, Series.SelectMany(s => s.Points).ToList(), zoom);
        }

        private Bitmap ToBitmap()
        {
            Bitmap image = new Bitmap(ClientSize.Width, ClientSize.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                Draw(g, ClientRectangle);
            }
            return image;
        }

        public void ExportToImage(string file, ImageFormat format)
        {
            using (Bitmap image = ToBitmap())
            {
                image.Save(file, format);
            }
        }

        public void ExportToXls(string file)
        {
            ExportToSheet(file, false);
        }

        public void ExportToXlsx(string file)
        {
            ExportToSheet(file, true);
        }

        private void ExportToSheet(string file, bool xlsx)
        {
            Export.WriteSheet(file, xlsx, new[] { "Argument", "Value" },
                Series.SelectMany(s => s.Points).Select(p => new object[] { p.Argument, p.Value }));
        }

        public void ExportToPdf(string file)
        {
            using (Bitmap image = ToBitmap())
            {
                Export.WritePdf(file, image);
            }
        }

        public void ShowPrintPreview()
        {
            // This opens the standard Windows Forms preview dialog, where DevExpress opens its own
            // print preview window.
            Export.ShowPrintPreview((sender, e) => Draw(e.Graphics, e.MarginBounds));
        }
    }
}

namespace DevExpress.XtraCharts.Native
{
    /// <summary>Draws the titles and one bar per point: the value on the bar, the argument under it.</summary>
    public static class BarPainter
    {
        public static void Draw(Graphics g, Rectangle bounds, IList<ChartTitle> titles, IList<SeriesPoint> points, int zoom)
        {
            g.Clear(Color.White);
            g.TranslateTransform(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f);
            g.ScaleTransform(zoom / 100f, zoom / 100f);
            g.TranslateTransform(-bounds.Width / 2f, -bounds.Height / 2f);
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold))
            {
                float top = 10;
                foreach (ChartTitle title in titles)
                {
                    g.DrawString(title.Text, titleFont, Brushes.Black, new RectangleF(0, top, bounds.Width, 30), center);
                    top += 30;
                }
                if (points.Count == 0)
                {
                    return;
                }
                double max = points.Max(p => p.Value);
                float width = (bounds.Width - 20f) / points.Count;
                float bottom = bounds.Height - 40, height = bottom - top - 20;
                g.DrawLine(Pens.Gray, 10, bottom, bounds.Width - 10, bottom);
                for (int i = 0; i < points.Count; i++)
                {
                    float x = 10 + i * width, h = max > 0 ? (float)(points[i].Value / max) * height : 0;
                    g.FillRectangle(Brushes.SteelBlue, x + width * 0.1f, bottom - h, width * 0.8f, h);
                    g.DrawString(points[i].Value.ToString(), font, Brushes.Black, new RectangleF(x, bottom - h - 16, width, 16), center);
                    g.DrawString(points[i].Argument, font, Brushes.Black, new RectangleF(x, bottom + 4, width, 32), center);
                }
            }
        }
    }
}

// Stand-in for the charting library (namespace ChartDirector), which no registry here serves.
// A plain System.Drawing renderer with only the types and members that the program calls.
// Colours are ints 0xTTRRGGBB, where TT is transparency (00 opaque, FF clear).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ChartDirector
{
    public class Chart
    {
        public const int Center = 5;
        public const int Transparent = unchecked((int)0xFF000000);
        public const int DataColor = 0x8000;
        public const int LinePointer = 2;

        protected int width, height, bgColor;
        private string bgImage;

        protected Chart(int width, int height, int bgColor)
        {
            this.width = width;
            this.height = height;
            this.bgColor = bgColor;
        }

        /// <summary>No key is made or accepted here: the call changes nothing.</summary>
        public static bool setLicenseCode(string licenseCode)
        {
            return false;
        }

        public int getHeight() { return height; }

        public void setBackground(int color) { bgColor = color; }

        /// <summary>Stands for the gradient by its first colour.</summary>
        public int gradientColor(int x1, int y1, int x2, int y2, int color1, int color2) { return color1; }

        public void setBgImage(string img, int align) { bgImage = img; }

        public void enableVectorOutput() { }

        /// <summary>
        /// Always returns an empty map here, whereas ChartDirector builds HTML area tags for the
        /// chart's hot spots.
        /// </summary>
        public string getHTMLImageMap(string url, string queryFormat, string extraAttr) { return ""; }

        /// <summary>
        /// The format argument is ignored and two decimals are always used, unlike ChartDirector,
        /// which applies the given format.
        /// </summary>
        public string formatValue(double value, string format) { return value.ToString("0.00"); }

        protected static Color ToColor(int color)
        {
            return Color.FromArgb(255 - ((color >> 24) & 0xFF), (color >> 16) & 0xFF, (color >> 8) & 0xFF, color & 0xFF);
        }

        public Image makeImage()
        {
            Bitmap bmp = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                using (SolidBrush b = new SolidBrush(ToColor(bgColor)))
                    g.FillRectangle(b, 0, 0, width, height);
                string path = bgImage == null ? null : Path.Combine(Application.StartupPath, bgImage);
                if (path != null && File.Exists(path))
                    using (Image img = Image.FromFile(path))
                        g.DrawImage(img, (width - img.Width) / 2, (height - img.Height) / 2, img.Width, img.Height);
                draw(g);
            }
            return bmp;
        }

        protected virtual void draw(Graphics g) { }
    }

    public class Axis
    {
        internal DateTime? min, max;
        /// <summary>
        /// Titles, tick density, width and label format are accepted and dropped, so this stub
        /// draws no axis text or ticks, unlike ChartDirector.
        /// </summary>
        public void setTitle(string text, string font, double fontSize) { }
        public void setTickDensity(int majorTickSpacing, int minorTickSpacing) { }
        public void setWidth(int width) { }
        public void setLabelFormat(string formatString) { }
        public void setDateScale(DateTime lowerLimit, DateTime upperLimit)
        {
            min = lowerLimit;
            max = upperLimit;
        }
    }

    public class LineLayer
    {
        internal DateTime[] xData;
        internal List<double[]> dataSets = new List<double[]>();
        internal List<int> colors = new List<int>();
        public void setXData(DateTime[] xData) { this.xData = xData; }
        public void addDataSet(double[] data, int color, string name)
        {
            dataSets.Add(data);
            colors.Add(color);
        }
    }

    public class XYChart : Chart
    {
        private Rectangle plotArea;
        private int plotColor = Transparent, edgeColor = Transparent;
        private Axis x = new Axis(), y = new Axis();
        private List<LineLayer> layers = new List<LineLayer>();

        public XYChart(int width, int height, int bgColor) : base(width, height, bgColor)
        {
            plotArea = new Rectangle(0, 0, width, height);
        }

        public void setPlotArea(int x, int y, int width, int height, int bgColor, int altBgColor, int edgeColor, int hGridColor, int vGridColor)
        {
            plotArea = new Rectangle(x, y, width, height);
            plotColor = bgColor;
            this.edgeColor = edgeColor;
        }

        public void setClipping() { }
        public Axis xAxis() { return x; }
        public Axis yAxis() { return y; }

        public LineLayer addLineLayer2()
        {
            LineLayer layer = new LineLayer();
            layers.Add(layer);
            return layer;
        }

        protected override void draw(Graphics g)
        {
            using (SolidBrush b = new SolidBrush(ToColor(plotColor)))
                g.FillRectangle(b, plotArea);
            using (Pen p = new Pen(ToColor(edgeColor)))
                g.DrawRectangle(p, plotArea);
            foreach (LineLayer layer in layers)
            {
                for (int s = 0; s < layer.dataSets.Count; s++)
                {
                    double[] data = layer.dataSets[s];
                    int n = layer.xData == null ? data.Length : Math.Min(data.Length, layer.xData.Length);
                    double top = 1;
                    for (int i = 0; i < n; i++)
                        top = Math.Max(top, data[i]);
                    long start = x.min.HasValue ? x.min.Value.Ticks : 0, end = x.max.HasValue ? x.max.Value.Ticks : Math.Max(n - 1, 1);
                    List<PointF> points = new List<PointF>();
                    for (int i = 0; i < n; i++)
                    {
                        long at = layer.xData == null ? i : layer.xData[i].Ticks;
                        if (at < start || at > end)
                            continue;
                        points.Add(new PointF(plotArea.X + (float)((at - start) * (double)plotArea.Width / Math.Max(end - start, 1)),
                            plotArea.Bottom - (float)(data[i] / top * plotArea.Height)));
                    }
                    if (points.Count > 1)
                        using (Pen p = new Pen(ToColor(layer.colors[s]), 1))
                            g.DrawLines(p, points.ToArray());
                }
            }
        }
    }

    public class MeterPointer
    {
        internal double value;
        internal int color;
        public void setShape(int shape) { }
    }

    public class AngularMeter : Chart
    {
        private int cx, cy, radius;
        private double startAngle = -135, endAngle = 135, scaleLow = 0, scaleHigh = 100;
        private List<double[]> zones = new List<double[]>();
        private List<MeterPointer> pointers = new List<MeterPointer>();

        public AngularMeter(int width, int height, int bgColor) : base(width, height, bgColor)
        {
            cx = width / 2;
            cy = height / 2;
            radius = Math.Min(width, height) / 2;
        }

        public void setLabelStyle(string font, double fontSize, int fontColor, double fontAngle) { }

        public void setMeter(int cx, int cy, int radius, double startAngle, double endAngle)
        {
            this.cx = cx;
            this.cy = cy;
            this.radius = radius;
            this.startAngle = startAngle;
            this.endAngle = endAngle;
        }

        public void setScale(double lowerLimit, double upperLimit, double majorTickInc, double minorTickInc, double microTickInc)
        {
            scaleLow = lowerLimit;
            scaleHigh = upperLimit;
        }

        public void addZone(double startValue, double endValue, int startRadius, int endRadius, int color)
        {
            zones.Add(new double[] { startValue, endValue, startRadius, endRadius, color });
        }

        /// <summary>
        /// Line widths, meter colours, tick lengths, label position, cap and rings are all ignored
        /// here; ChartDirector draws them on the meter.
        /// </summary>
        public void setLineWidth(int axisWidth, int majorTickWidth, int minorTickWidth) { }
        public void setMeterColors(int axisColor, int labelColor, int tickColor) { }
        public void setTickLength(int majorLen, int minorLen, int microLen) { }
        public void setLabelPos(bool labelInside, int labelOffset) { }
        public void setCap(int radius, int fillColor) { }
        public void addRing(int startRadius, int endRadius, int fillColor, int edgeColor) { }

        public MeterPointer addPointer(double value, int fillColor, int edgeColor)
        {
            MeterPointer pointer = new MeterPointer { value = value, color = fillColor };
            pointers.Add(pointer);
            return pointer;
        }

        // Meter angles run clockwise from 12 o'clock; System.Drawing's from 3 o'clock.
        private float angleOf(double value)
        {
            double span = scaleHigh - scaleLow == 0 ? 1 : scaleHigh - scaleLow;
            return (float)(startAngle + (value - scaleLow) / span * (endAngle - startAngle) - 90);
        }

        protected override void draw(Graphics g)
        {
            foreach (double[] zone in zones)
            {
                float r = (float)((zone[2] + zone[3]) / 2), w = (float)Math.Max(Math.Abs(zone[2] - zone[3]), 1);
                if (r <= 0 || zone[1] <= zone[0])
                    continue;
                using (Pen p = new Pen(ToColor((int)zone[4]), w))
                    g.DrawArc(p, cx - r, cy - r, 2 * r, 2 * r, angleOf(zone[0]), angleOf(zone[1]) - angleOf(zone[0]));
            }
            foreach (MeterPointer pointer in pointers)
            {
                double a = angleOf(pointer.value) * Math.PI / 180;
                using (Pen p = new Pen(ToColor(pointer.color), 2))
                    g.DrawLine(p, cx, cy, cx + (float)(radius * Math.Cos(a)), cy + (float)(radius * Math.Sin(a)));
            }
        }
    }

    public class PieChart : Chart
    {
        private int cx, cy, radius;
        private double startAngle;
        private double[] data = new double[0];
        private int[] colors = new int[0];

        public PieChart(int width, int height, int bgColor, int edgeColor, int raisedEffect) : base(width, height, bgColor)
        {
            cx = width / 2;
            cy = height / 2;
            radius = Math.Min(width, height) / 4;
        }

        public void setPieSize(int x, int y, int r)
        {
            cx = x;
            cy = y;
            radius = r;
        }

        public void setData(double[] data) { this.data = data; }
        /// <summary>
        /// The labels are dropped, so sectors are drawn without text, unlike ChartDirector, which
        /// labels each sector.
        /// </summary>
        public void setData(double[] data, string[] labels) { this.data = data; }
        public void setStartAngle(double startAngle) { this.startAngle = startAngle; }
        public void setColors2(int paramType, int[] colors) { this.colors = colors; }
        public void setLabelStyle(string font, double fontSize, int fontColor) { }

        protected override void draw(Graphics g)
        {
            double total = 0;
            foreach (double d in data)
                total += Math.Max(d, 0);
            if (total <= 0)
                return;
            float angle = (float)startAngle - 90;
            for (int i = 0; i < data.Length; i++)
            {
                float sweep = (float)(Math.Max(data[i], 0) / total * 360);
                using (SolidBrush b = new SolidBrush(ToColor(i < colors.Length ? colors[i] : 0x888888)))
                    g.FillPie(b, cx - radius, cy - radius, 2 * radius, 2 * radius, angle, sweep);
                angle += sweep;
            }
        }
    }

    public class WinViewPortEventArgs : EventArgs
    {
    }

    public delegate void WinViewPortEventHandler(object sender, WinViewPortEventArgs e);

    public class WinChartViewer : PictureBox
    {
        public string ImageMap { get; set; }

        public event WinViewPortEventHandler ViewPortChanged;

        public void updateViewPort(bool needUpdateChart, bool needUpdateImageMap)
        {
            if (ViewPortChanged != null)
                ViewPortChanged(this, new WinViewPortEventArgs());
        }
    }
}

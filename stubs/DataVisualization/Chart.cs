// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization), which Mono
// does not implement. It holds only the types and members that Form1 uses: a Chart draws, for each
// chart area, a frame and the enabled series (Line and Spline as lines, Point as markers) against the
// primary or secondary Y axis; an axis whose Minimum or Maximum is NaN scales to the data.
namespace System.Windows.Forms.DataVisualization.Charting
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;

    public enum SeriesChartType { Point, Line, Spline }

    public enum AxisType { Primary, Secondary }

    public enum AxisEnabled { Auto, True, False }

    public enum ChartColorPalette { None, Bright, EarthTones }

    public enum ChartImageAlignmentStyle { TopLeft, Top }

    public class ChartElement
    {
        internal Chart Owner;

        internal virtual void Attach(Chart chart)
        {
            this.Owner = chart;
        }

        protected void Changed()
        {
            if (this.Owner != null)
            {
                this.Owner.Invalidate();
            }
        }
    }

    public class ChartNamedElement : ChartElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        public T this[string name]
        {
            get { return this.First(item => item.Name == name); }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Attach(this.owner);
            base.InsertItem(index, item);
            this.owner.Invalidate();
        }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        internal RectangleF Within(RectangleF outer, float margin)
        {
            if (this.Auto)
            {
                return RectangleF.Inflate(outer, -margin, -margin);
            }
            return new RectangleF(outer.X + outer.Width * this.X / 100, outer.Y + outer.Height * this.Y / 100, outer.Width * this.Width / 100, outer.Height * this.Height / 100);
        }
    }

    public class Cursor
    {
        public Color SelectionColor { get; set; }
    }

    public class Axis : ChartElement
    {
        private double minimum = double.NaN;

        private double maximum = double.NaN;

        internal double ScaleMin;

        internal double ScaleMax;

        internal float PixelStart;

        internal float PixelLength;

        internal ChartArea Area;

        public double Minimum
        {
            get { return this.minimum; }
            set { this.minimum = value; this.Changed(); }
        }

        public double Maximum
        {
            get { return this.maximum; }
            set { this.maximum = value; this.Changed(); }
        }

        public double Interval { get; set; }

        /// <summary>
        /// IsStartedFromZero is stored but never read in this stub, so an auto-scaled axis starts
        /// at the data minimum, whereas the real chart stretches an automatic range down to zero
        /// when this is true.
        /// </summary>
        public bool IsStartedFromZero { get; set; } = true;

        public AxisEnabled Enabled { get; set; }

        /// <summary>The value on this (X) axis at a pixel position in the chart.</summary>
        public double PixelPositionToValue(double position)
        {
            if (this.Owner != null)
            {
                this.Owner.PlaceArea(this.Area);
            }
            return this.ScaleMin + (position - this.PixelStart) / this.PixelLength * (this.ScaleMax - this.ScaleMin);
        }

        /// <summary>
        /// With NaN bounds the scale here is the exact data range (0 to 1 with no data, Min to Min
        /// + 1 when flat), whereas the real chart rounds an automatic range out to whole intervals.
        /// </summary>
        internal void Fit(IEnumerable<double> values, float pixelStart, float pixelLength)
        {
            double[] data = values.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToArray();
            this.ScaleMin = !double.IsNaN(this.minimum) ? this.minimum : (data.Length > 0 ? data.Min() : 0);
            this.ScaleMax = !double.IsNaN(this.maximum) ? this.maximum : (data.Length > 0 ? data.Max() : 1);
            if (this.ScaleMax <= this.ScaleMin)
            {
                this.ScaleMax = this.ScaleMin + 1;
            }
            this.PixelStart = pixelStart;
            this.PixelLength = pixelLength;
        }

        internal float ToPixel(double value)
        {
            double pixel = this.PixelStart + (value - this.ScaleMin) / (this.ScaleMax - this.ScaleMin) * this.PixelLength;
            return (float)Math.Max(-10000, Math.Min(10000, pixel));
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            this.AxisX = new Axis { Area = this };
            this.AxisY = new Axis { Area = this };
            this.AxisY2 = new Axis { Area = this };
        }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        public Axis AxisY2 { get; private set; }

        public Cursor CursorX { get; } = new Cursor();

        public ElementPosition Position { get; } = new ElementPosition();

        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();

        internal RectangleF PlotRectangle;

        internal override void Attach(Chart chart)
        {
            this.Owner = this.AxisX.Owner = this.AxisY.Owner = this.AxisY2.Owner = chart;
        }
    }

    /// <summary>
    /// This stub never draws a legend, whereas the real chart draws every enabled legend.
    /// </summary>
    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;

        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class BorderSkin
    {
        public int BorderWidth { get; set; }

        public Color PageColor { get; set; }
    }

    public class DataPoint
    {
        public DataPoint()
        {
            this.YValues = new double[] { 0 };
        }

        public DataPoint(double xValue, double yValue)
        {
            this.XValue = xValue;
            this.YValues = new[] { yValue };
        }

        /// <summary>yValues holds one or more Y values separated by commas.</summary>
        public DataPoint(double xValue, string yValues)
        {
            this.XValue = xValue;
            this.YValues = yValues.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        public bool IsVisibleInLegend { get; set; } = true;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series Series;

        public int AddXY(double xValue, double yValue)
        {
            this.Add(new DataPoint(xValue, yValue));
            return this.Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            this.Repaint();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.Repaint();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.Repaint();
        }

        private void Repaint()
        {
            if (this.Series.Owner != null)
            {
                this.Series.Owner.Invalidate();
            }
        }
    }

    public class Series : ChartNamedElement
    {
        private bool enabled = true;

        public Series()
        {
            this.Points = new DataPointCollection { Series = this };
        }

        public DataPointCollection Points { get; private set; }

        public string ChartArea { get; set; }

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;

        public Color Color { get; set; } = Color.Empty;

        public Color BorderColor { get; set; }

        public int BorderWidth { get; set; } = 1;

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; this.Changed(); }
        }

        public string Legend { get; set; }

        public int MarkerSize { get; set; } = 5;

        public int MarkerBorderWidth { get; set; } = 1;

        public AxisType YAxisType { get; set; }

        public int YValuesPerPoint { get; set; } = 1;

        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Colors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown, Color.Magenta };

        public Chart()
        {
            this.ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            this.Series = new ChartNamedElementCollection<Series>(this);
            this.Legends = new ChartNamedElementCollection<Legend>(this);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }

        public ChartNamedElementCollection<Series> Series { get; private set; }

        public ChartNamedElementCollection<Legend> Legends { get; private set; }

        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public Color BorderlineColor { get; set; }

        public int BorderlineWidth { get; set; }

        public object DataSource { get; set; }

        /// <summary>
        /// Palette is stored but ignored in this stub: a series without its own Color takes one
        /// from the fixed Colors list by its index, whereas the real chart takes it from the chosen
        /// palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.Invalidate();
        }

        /// <summary>Places an area's plot and fits its axes to the enabled series in it.</summary>
        internal void PlaceArea(ChartArea area)
        {
            int index = this.ChartAreas.IndexOf(area);
            float share = (float)this.ClientSize.Height / Math.Max(1, this.ChartAreas.Count);
            RectangleF outer = area.Position.Within(new RectangleF(0, share * Math.Max(0, index), this.ClientSize.Width, share), 4);
            RectangleF plot = area.InnerPlotPosition.Within(outer, 16);
            area.PlotRectangle = plot;
            List<Series> shown = this.SeriesIn(area).ToList();
            area.AxisX.Fit(shown.SelectMany(s => s.Points.Select(p => p.XValue)), plot.Left, plot.Width);
            area.AxisY.Fit(shown.Where(s => s.YAxisType == AxisType.Primary).SelectMany(s => s.Points.Select(p => p.YValues[0])), plot.Bottom, -plot.Height);
            area.AxisY2.Fit(shown.Where(s => s.YAxisType == AxisType.Secondary).SelectMany(s => s.Points.Select(p => p.YValues[0])), plot.Bottom, -plot.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            graphics.Clear(this.BackColor);
            foreach (ChartArea area in this.ChartAreas)
            {
                this.PlaceArea(area);
                RectangleF plot = area.PlotRectangle;
                graphics.FillRectangle(Brushes.White, plot);
                graphics.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);
                graphics.DrawString(area.AxisY.ScaleMax.ToString("G4", CultureInfo.InvariantCulture), this.Font, Brushes.Black, 0, plot.Top);
                graphics.DrawString(area.AxisY.ScaleMin.ToString("G4", CultureInfo.InvariantCulture), this.Font, Brushes.Black, 0, plot.Bottom - this.Font.Height);
                Region clip = graphics.Clip;
                graphics.SetClip(plot);
                foreach (Series series in this.SeriesIn(area))
                {
                    Axis y = series.YAxisType == AxisType.Primary ? area.AxisY : area.AxisY2;
                    PointF[] points = series.Points.Select(p => new PointF(area.AxisX.ToPixel(p.XValue), y.ToPixel(p.YValues[0]))).ToArray();
                    Color color = series.Color != Color.Empty ? series.Color : Colors[this.Series.IndexOf(series) % Colors.Length];
                    if (series.ChartType == SeriesChartType.Point)
                    {
                        using (Brush brush = new SolidBrush(color))
                        {
                            foreach (PointF point in points)
                            {
                                graphics.FillEllipse(brush, point.X - series.MarkerSize / 2f, point.Y - series.MarkerSize / 2f, series.MarkerSize, series.MarkerSize);
                            }
                        }
                    }
                    else if (points.Length > 1)
                    {
                        // Spline series are drawn as straight segments in this stub, whereas the
                        // real chart draws a smoothed curve through the points.
                        using (Pen pen = new Pen(color, series.BorderWidth))
                        {
                            graphics.DrawLines(pen, points);
                        }
                    }
                }
                graphics.Clip = clip;
            }
            if (this.BorderlineWidth > 0)
            {
                using (Pen pen = new Pen(this.BorderlineColor, this.BorderlineWidth))
                {
                    graphics.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
                }
            }
        }

        private IEnumerable<Series> SeriesIn(ChartArea area)
        {
            return this.Series.Where(s => s.Enabled && (s.ChartArea == area.Name || this.ChartAreas.Count == 1));
        }
    }
}

// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's assembly is not
// implemented: adding a Series throws). A Chart here is a plain Control that keeps named
// series of points and draws them as simple bars with their names and values.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100,
        Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100,
        Pie, Doughnut
    }

    public enum Docking { Top, Right, Bottom, Left }

    /// <summary>A collection of named chart elements, reachable by name.</summary>
    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Chart Sahip;

        public T this[string name]
        {
            get
            {
                T bulunan = this.FirstOrDefault(x => x.Name == name);
                if (bulunan == null) throw new ArgumentException("'" + name + "' bulunamadı.");
                return bulunan;
            }
        }

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].Name == name) return i;
            return -1;
        }

        public T FindByName(string name)
        {
            return this.FirstOrDefault(x => x.Name == name);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.Sahip = Sahip;
            Sahip?.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Sahip?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Sahip?.Invalidate();
        }
    }

    public abstract class ChartNamedElement
    {
        internal Chart Sahip;
        public string Name { get; set; } = "";
        public override string ToString() { return Name; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Both are stored but never read; this Chart draws no legend at all.
        /// </summary>
        public Docking Docking { get; set; } = Docking.Right;
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Text { get; set; } = "";
        public Font Font { get; set; }
    }

    public class DataPoint
    {
        public DataPoint() { YValues = new double[] { 0 }; }
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new double[] { yValue }; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
        public string Label { get; set; } = "";
        public string LegendText { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series Seri;

        public DataPoint Add(params double[] y)
        {
            DataPoint nokta = new DataPoint { XValue = Count + 1, YValues = y.Length == 0 ? new double[] { 0 } : y };
            base.Add(nokta);
            return nokta;
        }

        public int AddY(params object[] yValue)
        {
            Add(yValue.Select(x => Convert.ToDouble(x)).ToArray());
            return Count - 1;
        }

        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint nokta = new DataPoint { YValues = yValue.Select(x => Convert.ToDouble(x)).ToArray() };
            if (xValue is IConvertible && !(xValue is string))
                nokta.XValue = Convert.ToDouble(xValue);
            else
            {
                nokta.XValue = Count + 1;
                nokta.AxisLabel = Convert.ToString(xValue);
            }
            base.Add(nokta);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Seri?.Sahip?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Seri?.Sahip?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Seri?.Sahip?.Invalidate(); }
    }

    public class Series : ChartNamedElement
    {
        public Series() { Points = new DataPointCollection { Seri = this }; }
        public Series(string name) : this() { Name = name; }
        public DataPointCollection Points { get; private set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Label { get; set; } = "";
    }

    public class SeriesCollection : NamedCollection<Series> { }
    public class ChartAreaCollection : NamedCollection<ChartArea> { }
    public class LegendCollection : NamedCollection<Legend> { }
    public class TitleCollection : NamedCollection<Title> { }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Renkler = { Color.SteelBlue, Color.SeaGreen, Color.IndianRed, Color.Goldenrod, Color.MediumPurple, Color.Teal };

        public Chart()
        {
            Series = new SeriesCollection { Sahip = this };
            ChartAreas = new ChartAreaCollection { Sahip = this };
            Legends = new LegendCollection { Sahip = this };
            Titles = new TitleCollection { Sahip = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; private set; }
        public ChartAreaCollection ChartAreas { get; private set; }
        public LegendCollection Legends { get; private set; }
        public TitleCollection Titles { get; private set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// The library Chart draws each series by its ChartType, with axes, chart areas and
        /// legends. This one draws every point of every enabled series as a column in one shared
        /// row, whatever ChartType, ChartArea or Legends say.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Font yazi = Font;
            float ust = 4;
            foreach (Title t in Titles)
            {
                g.DrawString(t.Text, t.Font ?? yazi, Brushes.Black, 4, ust);
                ust += (t.Font ?? yazi).Height + 2;
            }
            var cubuklar = new List<Tuple<string, double, Color>>();
            int sira = 0;
            foreach (Series s in Series)
            {
                // Default colours cycle through this six-colour list instead of the library's
                // palette, and the cycle also advances for disabled series.
                Color renk = s.Color.IsEmpty ? Renkler[sira % Renkler.Length] : s.Color;
                sira++;
                if (!s.Enabled) continue;
                foreach (DataPoint p in s.Points)
                {
                    string ad = !string.IsNullOrEmpty(p.AxisLabel) ? p.AxisLabel : (string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText);
                    cubuklar.Add(Tuple.Create(ad, p.YValues.Length > 0 ? p.YValues[0] : 0, p.Color.IsEmpty ? renk : p.Color));
                }
            }
            if (cubuklar.Count == 0) return;
            float yaziYuk = yazi.Height;
            RectangleF alan = new RectangleF(4, ust + yaziYuk, Width - 8, Height - ust - 3 * yaziYuk - 8);
            if (alan.Width <= 0 || alan.Height <= 0) return;
            double enBuyuk = Math.Max(cubuklar.Max(x => x.Item2), 0);
            double enKucuk = Math.Min(cubuklar.Min(x => x.Item2), 0);
            double aralik = enBuyuk - enKucuk;
            if (aralik == 0) aralik = 1;
            float sifirY = alan.Top + (float)(enBuyuk / aralik * alan.Height);
            float genislik = alan.Width / cubuklar.Count;
            for (int i = 0; i < cubuklar.Count; i++)
            {
                var c = cubuklar[i];
                float x = alan.Left + i * genislik + genislik * 0.15f;
                float boy = (float)(Math.Abs(c.Item2) / aralik * alan.Height);
                float y = c.Item2 >= 0 ? sifirY - boy : sifirY;
                using (Brush b = new SolidBrush(c.Item3))
                    g.FillRectangle(b, x, y, genislik * 0.7f, Math.Max(boy, 1));
                // A value is drawn by every bar here, whereas the library shows point values only
                // when IsValueShownAsLabel is set.
                string deger = c.Item2.ToString("N2");
                g.DrawString(deger, yazi, Brushes.Black, x, c.Item2 >= 0 ? y - yaziYuk : y + boy);
                g.DrawString(c.Item1, yazi, Brushes.Black, x, alan.Bottom + yaziYuk);
            }
            g.DrawLine(Pens.Gray, alan.Left, sifirY, alan.Right, sifirY);
        }
    }
}

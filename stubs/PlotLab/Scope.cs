// Plain stand-in for the charting library's Scope control (namespace Mitov.PlotLab), which no
// registry serves. A renderer is not rebuilt: the Scope keeps each channel's values, answers what
// FormOW05 reads back (sizes, the Y range shown) and draws each channel as a line, so that a
// screenshot shows what the program set. Settings.cs holds the settings types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Mitov.PlotLab
{
    public class Scope : Control, ISupportInitialize
    {
        private ScopeYAxis _yAxis;

        public Scope(IContainer container)
        {
            container.Add(this);
            DoubleBuffered = true;
            Channels = new ScopeChannels(this);
            XAxis = new ScopeXAxis();
            YAxis = new ScopeYAxis();
        }

        public ScopeChannels Channels { get; }

        public ScopeXAxis XAxis { get; set; }

        public ScopeYAxis YAxis
        {
            get { return _yAxis; }
            set { _yAxis = value; _yAxis.Owner = this; }
        }

        /// <summary>
        /// While set, new data is kept but the display is not redrawn.
        /// </summary>
        public bool Hold { get; set; }

        public ScopeDataView DataView { get; set; }
        public DataChartHighlighting Highlighting { get; set; }
        public OpenWire.Proxy.PinList InputPins { get; set; }
        public Vcl.VclBinaryData InternalData { get; set; }
        public ScopeLegendView Legend { get; set; }
        public uint RefreshInterval { get; set; }
        public uint SizeLimit { get; set; }
        public DisplayTitle Title { get; set; }
        public DisplayToolBar ToolBar { get; set; }
        public DisplayTrails Trails { get; set; }
        public OpenWire.Proxy.PinList XInputPins { get; set; }
        public DisplayZoom Zooming { get; set; }

        /// <summary>
        /// Shows the whole range again; this stand-in never zooms, so it only redraws.
        /// </summary>
        public void ZoomOff()
        {
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The channel values whose index lies in the X axis range.
        /// </summary>
        internal IEnumerable<double> VisibleValues(ScopeChannel channel)
        {
            return channel.Data.Values.Where((v, i) => i >= XAxis.Min.Value && i <= XAxis.Max.Value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var area = Rectangle.Inflate(ClientRectangle, -8, -8);
            e.Graphics.Clear(BackColor);
            if (area.Width <= 0 || area.Height <= 0)
                return;
            using (var background = new SolidBrush(DataView?.Background?.Color ?? BackColor))
                e.Graphics.FillRectangle(background, area);

            double xMin = XAxis.Min.Value, xMax = Math.Max(XAxis.Max.Value, xMin + 1);
            double yMin = YAxis.CurrentMin, yMax = YAxis.CurrentMax;
            if (yMax - yMin < 1e-9)
            {
                yMin -= 0.5;
                yMax += 0.5;
            }
            for (int c = 0; c < Channels.Count; c++)
            {
                var values = Channels[c].Data.Values;
                var points = new List<PointF>();
                for (int i = (int)Math.Max(0, Math.Ceiling(xMin)); i < values.Length && i <= xMax; i++)
                {
                    points.Add(new PointF(
                        area.Left + (float)((i - xMin) / (xMax - xMin) * area.Width),
                        area.Bottom - (float)((values[i] - yMin) / (yMax - yMin) * area.Height)));
                }
                if (points.Count == 1)
                    points.Add(new PointF(points[0].X + 1, points[0].Y));
                if (points.Count > 1)
                {
                    using (var pen = new Pen(Channels[c].Color, Math.Max(1, Channels[c].Width)))
                        e.Graphics.DrawLines(pen, points.ToArray());
                }
            }
        }
    }

    public class ScopeChannels
    {
        private readonly Scope _owner;
        private readonly List<ScopeChannel> _channels = new List<ScopeChannel>();

        internal ScopeChannels(Scope owner)
        {
            _owner = owner;
        }

        public int Count
        {
            get { return _channels.Count; }
        }

        public ScopeChannel this[int index]
        {
            get { return _channels[index]; }
        }

        public void AddRange(ScopeChannel[] channels)
        {
            foreach (var channel in channels)
            {
                channel.Data.Owner = _owner;
                _channels.Add(channel);
            }
        }
    }

    public class ScopeChannel
    {
        public ScopeChannelData Data { get; } = new ScopeChannelData();

        public Color Color { get; set; }
        public Cursor MouseCursor { get; set; }
        public string Name { get; set; }
        public ScopePoints Points { get; set; }
        public uint SizeLimit { get; set; }
        public int Width { get; set; }
        public int XAxisIndex { get; set; }
        public int YAxisIndex { get; set; }
    }

    public class ScopeChannelData
    {
        internal Scope Owner;

        internal double[] Values { get; private set; } = new double[0];

        /// <summary>
        /// Keeps count values of the array from start on, replacing what the channel held.
        /// </summary>
        public void SetYData(double[] values, uint start, uint count)
        {
            Values = values.Skip((int)start).Take((int)count).ToArray();
            Changed();
        }

        public void Clear()
        {
            Values = new double[0];
            Changed();
        }

        public uint GetSize()
        {
            return (uint)Values.Length;
        }

        private void Changed()
        {
            if (Owner != null && !Owner.Hold)
                Owner.Invalidate();
        }
    }

    public class ScopeAxis
    {
        public MaxAxisValue Max { get; set; } = new MaxAxisValue();
        public AxisValue Min { get; set; } = new AxisValue();

        public DisplayTitleLabel AxisLabel { get; set; }
        public DisplayViewBackground Background { get; set; }
        public ViewButtonSettings Button { get; set; }
        public Color Color { get; set; }
        public DisplayAxisCursorSettings CursorSettings { get; set; }
        public DisplayGridDirectionalLinesSettings DataView { get; set; }
        public Vcl.VclFont Font { get; set; }
        public AxisFormat Format { get; set; }
        public Vcl.VclBinaryData InternalData { get; set; }
        public MajorTicks MajorTicks { get; set; }
        public MinorTicks MinorTicks { get; set; }
        public AxisToolBar ToolBar { get; set; }
        public Color TrackColor { get; set; }
        public DisplayViewSize ViewSize { get; set; }
        public DisplayAxisZoom Zooming { get; set; }
        public OpenWire.Proxy.StatePin ZoomPin { get; set; }
    }

    public class ScopeXAxis : ScopeAxis
    {
        public ScopeMaxSample MaxSample { get; set; }
        public ScopeXAxisUnitScale UnitScale { get; set; }
    }

    public class ScopeYAxis : ScopeAxis
    {
        internal Scope Owner;

        public ScopeAutoScaling AutoScaling { get; set; } = new ScopeAutoScaling();

        /// <summary>
        /// The lowest value shown: from the visible data while autoscaling is on, else Min.
        /// </summary>
        public double CurrentMin
        {
            get { return AutoScaling.EnabledMin && Shown.Any() ? Shown.Min() : Min.Value; }
        }

        public double CurrentMax
        {
            get { return AutoScaling.EnabledMax && Shown.Any() ? Shown.Max() : Max.Value; }
        }

        private IEnumerable<double> Shown
        {
            get
            {
                if (Owner == null)
                    return Enumerable.Empty<double>();
                return Enumerable.Range(0, Owner.Channels.Count).SelectMany(i => Owner.VisibleValues(Owner.Channels[i]));
            }
        }
    }
}

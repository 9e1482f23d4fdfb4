// Stand-in for the charting library's settings types (namespaces Mitov.PlotLab, Mitov.BasicLab,
// Vcl and OpenWire.Proxy), which no registry serves: plain classes holding what FormOW05's
// InitializeComponent sets. Scope.cs holds the parts that the program reads back and draws.
using System.Drawing;
using System.Windows.Forms;

namespace Mitov.PlotLab
{
    public class AxisFormat
    {
        public bool FixedPrecision { get; set; }
        public int Precision { get; set; }
    }

    public class AxisToolBar
    {
        public Color BorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public AxisToolBarButtons Buttons { get; set; }
        public Cursor Cursor { get; set; }
        public Color DisabledColor { get; set; }
        public Color GlyphColor { get; set; }
        public Color MouseDownBorderColor { get; set; }
        public Color MouseDownButtonColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverButtonColor { get; set; }
    }

    public class AxisToolBarButtons
    {
        public ToolBarButtonSize Size { get; set; }
        public DisplayToolBarButton ZoomIn { get; set; }
        public DisplayToolBarButton ZoomOff { get; set; }
        public DisplayToolBarButton ZoomOneDir { get; set; }
        public DisplayToolBarButton ZoomOut { get; set; }
    }

    public class AxisValue
    {
        public double DataValue { get; set; }
        public DisplayValueRange Range { get; set; }
        public BasicAxisValue Tick { get; set; }
        public double Value { get; set; }
    }

    public class BasicAxisValue
    {
        public double Value { get; set; }
    }

    public class ChannelItemHighlighting
    {
        public Color Color { get; set; }
    }

    public class ChannelMouseHitPoint
    {
        public Color Color { get; set; }
        public Mitov.BasicLab.OptionalLabel PointLabel { get; set; }
    }

    public class DataChartHighlighting
    {
        public ChannelItemHighlighting ChannelLinks { get; set; }
        public ChannelItemHighlighting Channels { get; set; }
        public DisplayItemHighlighting CursorLinks { get; set; }
        public DisplayItemHighlighting Cursors { get; set; }
        public DisplayItemHighlighting Ellipses { get; set; }
        public DisplayItemHighlighting Labels { get; set; }
        public DisplayItemHighlighting Markers { get; set; }
        public ChannelMouseHitPoint MouseHitPoint { get; set; }
        public DisplayItemHighlighting Zones { get; set; }
    }

    public class DisplayAxisCursorSettings
    {
        public bool SnapToSample { get; set; }
    }

    public class DisplayAxisZoom
    {
        public DisplayValueRange Range { get; set; }
    }

    public class DisplayGridDirectionalLinesSettings
    {
        public DisplayGridLineSettings Lines { get; set; }
        public DisplayGridLineSettings ZeroLine { get; set; }
    }

    public class DisplayGridLineSettings
    {
        public Vcl.VclPen Pen { get; set; }
    }

    public class DisplayItemHighlighting
    {
        public Color Color { get; set; }
    }

    public class DisplayLabel
    {
        public Vcl.VclFont Font { get; set; }
    }

    public class DisplayOptionalValue
    {
        public bool Enabled { get; set; }
        public double Value { get; set; }
    }

    public class DisplayTitle
    {
        public DisplayViewBackground Background { get; set; }
        public Vcl.VclFont Font { get; set; }
        public Vcl.VclBinaryData InternalData { get; set; }
        public string Text { get; set; }
        public DisplayViewSize ViewSize { get; set; }
        public bool Visible { get; set; }
    }

    public class DisplayTitleLabel
    {
        public Vcl.VclFont Font { get; set; }
        public string Text { get; set; }
    }

    public class DisplayToolBar
    {
        public Color BorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public DisplayToolBarButtons Buttons { get; set; }
        public int CountRows { get; set; }
        public Cursor Cursor { get; set; }
        public Color DisabledColor { get; set; }
        public Color GlyphColor { get; set; }
        public Color MouseDownBorderColor { get; set; }
        public Color MouseDownButtonColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverButtonColor { get; set; }
        public ToolBarPosition Position { get; set; }
    }

    public class DisplayToolBarButton
    {
        public DisplayToolBarButtonImage Image { get; set; }
    }

    public class DisplayToolBarButtonImage
    {
    }

    public class DisplayToolBarButtons
    {
        public DisplayToolBarButton Copy { get; set; }
        public DisplayToolBarButton Hold { get; set; }
        public DisplayToolBarButton PanMode { get; set; }
        public DisplayToolBarButton Print { get; set; }
        public DisplayToolBarButton Run { get; set; }
        public DisplayToolBarButton Save { get; set; }
        public DisplayToolBarButton Setup { get; set; }
        public ToolBarButtonSize Size { get; set; }
        public DisplayToolBarButton XYZoomOn { get; set; }
        public DisplayToolBarButton ZoomIn { get; set; }
        public DisplayToolBarButton ZoomMode { get; set; }
        public DisplayToolBarButton ZoomNext { get; set; }
        public DisplayToolBarButton ZoomOff { get; set; }
        public DisplayToolBarButton ZoomOut { get; set; }
        public DisplayToolBarButton ZoomPrevious { get; set; }
    }

    public class DisplayTrails
    {
        public Color Color { get; set; }
        public Vcl.VclFont Font { get; set; }
        public uint Width { get; set; }
    }

    public class DisplayValueRange
    {
        public DisplayOptionalValue High { get; set; }
        public DisplayOptionalValue Low { get; set; }
    }

    public class DisplayViewBackground
    {
        public Color Color { get; set; }
    }

    public class DisplayViewSize
    {
        public uint Size { get; set; }
    }

    public class DisplayZoom
    {
        public Color SelectionColor { get; set; }
    }

    public class LegendGroup
    {
        public DisplayLabel Caption { get; set; }
        public Cursor Cursor { get; set; }
    }

    public class LegendViewButtonSettings
    {
        public Color BorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public Cursor Cursor { get; set; }
        public Color DisabledColor { get; set; }
        public Color GlyphColor { get; set; }
        public Color MouseDownBorderColor { get; set; }
        public Color MouseDownColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverColor { get; set; }
    }

    public class MajorTicks
    {
        public TicksStart StartFrom { get; set; }
        public double Step { get; set; }
    }

    public class MaxAxisValue
    {
        public bool AutoScale { get; set; }
        public double DataValue { get; set; }
        public DisplayValueRange Range { get; set; }
        public BasicAxisValue Tick { get; set; }
        public double Value { get; set; }
    }

    public class MinorTicks
    {
    }

    public class ScopeAutoScaling
    {
        public uint MaxHistory { get; set; }
        public ScopeAutoScalingSpace SpaceAbove { get; set; }
        public ScopeAutoScalingSpace SpaceBelow { get; set; }
        // While on, the Y axis follows the lowest and highest values held (Scope.YAxis.CurrentMin).
        public bool EnabledMin { get; set; } = true;
        public bool EnabledMax { get; set; } = true;
    }

    public class ScopeAutoScalingSpace
    {
        public uint Space { get; set; }
        public uint Threshold { get; set; }
    }

    public class ScopeDataView
    {
        public DisplayViewBackground Background { get; set; }
        public DisplayGridLineSettings Border { get; set; }
    }

    public class ScopeLegendView
    {
        public DisplayViewBackground Background { get; set; }
        public LegendViewButtonSettings Buttons { get; set; }
        public LegendGroup ChannelLinks { get; set; }
        public LegendGroup Channels { get; set; }
        public LegendGroup CursorLinks { get; set; }
        public LegendGroup Cursors { get; set; }
        public LegendGroup Ellipses { get; set; }
        public Vcl.VclFont Font { get; set; }
        public Vcl.VclBinaryData InternalData { get; set; }
        public LegendGroup Labels { get; set; }
        public LegendGroup MarkerGroups { get; set; }
        public DisplayViewSize ViewSize { get; set; }
        public LegendGroup Zones { get; set; }
    }

    public class ScopeMaxSample
    {
        public uint Value { get; set; }
    }

    public class ScopePoints
    {
        public Vcl.VclBrush Brush { get; set; }
        public Vcl.VclPen Pen { get; set; }
        public uint Size { get; set; }
        public bool Visible { get; set; }
    }

    public class ScopeXAxisUnitScale
    {
    }

    public class TicksStart
    {
        public double StartFrom { get; set; }
    }

    public class ToolBarButtonSize
    {
    }

    public class ToolBarPosition
    {
        public int CX { get; set; }
        public int CY { get; set; }
        public Vcl.VclBinaryData InternalData { get; set; }
    }

    public class ViewButtonSettings
    {
        public Cursor Cursor { get; set; }
        public Color MouseDownBorderColor { get; set; }
        public Color MouseDownColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverColor { get; set; }
    }
}

namespace Mitov.BasicLab
{
    public class OptionalLabel
    {
        public Vcl.VclFont Font { get; set; }
    }
}

namespace Vcl
{
    public enum FontStyle
    {
        Bold = 1
    }

    public class VclFont
    {
        public VclFont(Color color, string name, FontStyle style, byte charset, bool antialiased, int size, int orientation)
        {
        }
    }

    public class VclBrush
    {
        public VclBrush(Color color, int style)
        {
        }
    }

    public class VclPen
    {
        public Color Color { get; set; }
        public VclBinaryData InternalData { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// Holds nothing: the designer reads its values from resources, which may be absent (null).
    /// </summary>
    public class VclBinaryData
    {
    }
}

namespace OpenWire.Proxy
{
    public class PinList
    {
    }

    public class StatePin
    {
    }
}

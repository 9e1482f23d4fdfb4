using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LookAndFeel;
using LookAndFeel.Common;
using LookAndFeel.Common.Helpers;

namespace OW05
{
    public partial class FormOW05 : Form
    {
        /// <summary>
        /// Address menu Tags hold each Text value halved, in decimal: 0x9E gives 79.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Mitov.PlotLab.ScopeChannel scopeChannel1 = new Mitov.PlotLab.ScopeChannel();
            Mitov.PlotLab.ScopePoints scopePoints1 = new Mitov.PlotLab.ScopePoints();
            Vcl.VclPen vclPen1 = new Vcl.VclPen();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOW05));
            Mitov.PlotLab.ScopeDataView scopeDataView1 = new    Mitov.PlotLab.ScopeDataView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground1 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings1 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen2 = new Vcl.VclPen();
            Mitov.PlotLab.DataChartHighlighting dataChartHighlighting1 = new Mitov.PlotLab.DataChartHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting1 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting2 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting1 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting2 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting3 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting4 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting5 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.ChannelMouseHitPoint channelMouseHitPoint1 = new Mitov.PlotLab.ChannelMouseHitPoint();
            Mitov.BasicLab.OptionalLabel optionalLabel1 = new Mitov.BasicLab.OptionalLabel();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting6 = new Mitov.PlotLab.DisplayItemHighlighting();
            OpenWire.Proxy.PinList pinList1 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeLegendView scopeLegendView1 = new Mitov.PlotLab.ScopeLegendView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground2 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.LegendViewButtonSettings legendViewButtonSettings1 = new Mitov.PlotLab.LegendViewButtonSettings();
            Mitov.PlotLab.LegendGroup legendGroup1 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel1 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup2 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel2 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup3 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel3 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup4 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel4 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup5 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel5 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup6 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel6 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayViewSize displayViewSize1 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.LegendGroup legendGroup7 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel7 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup15 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel15 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayTitle displayTitle1 = new Mitov.PlotLab.DisplayTitle();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground3 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayViewSize displayViewSize2 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayToolBar displayToolBar1 = new Mitov.PlotLab.DisplayToolBar();
            Mitov.PlotLab.DisplayToolBarButtons displayToolBarButtons1 = new Mitov.PlotLab.DisplayToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton1 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage1 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton2 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage2 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton3 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage3 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton4 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage4 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton5 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage5 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton6 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage6 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.ToolBarButtonSize toolBarButtonSize1 = new Mitov.PlotLab.ToolBarButtonSize();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton7 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage7 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton8 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage8 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton9 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage9 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton10 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage10 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton11 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage11 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton12 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage12 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton41 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage41 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton42 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage42 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.ToolBarPosition toolBarPosition1 = new Mitov.PlotLab.ToolBarPosition();
            Mitov.PlotLab.DisplayTrails displayTrails1 = new Mitov.PlotLab.DisplayTrails();
            Mitov.PlotLab.ScopeXAxis scopeXAxis1 = new Mitov.PlotLab.ScopeXAxis();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel1 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground4 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings1 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings1 = new  Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings1 =  new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings2 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen3 = new Vcl.VclPen();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings3 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen4 = new Vcl.VclPen();
            Mitov.PlotLab.AxisFormat axisFormat1 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks1 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart1 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxAxisValue maxAxisValue1 = new Mitov.PlotLab.MaxAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange1 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue1 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue2 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue1 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.ScopeMaxSample scopeMaxSample1 = new Mitov.PlotLab.ScopeMaxSample();
            Mitov.PlotLab.AxisValue axisValue1 = new    Mitov.PlotLab.AxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange2 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue3 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue4 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue2 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks1 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar1 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons1 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.ToolBarButtonSize toolBarButtonSize2 = new Mitov.PlotLab.ToolBarButtonSize();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton13 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage13 = new  Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton14 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage14 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton15 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage15 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton16 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage16 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.ScopeXAxisUnitScale scopeXAxisUnitScale1 = new Mitov.PlotLab.ScopeXAxisUnitScale();
            Mitov.PlotLab.DisplayViewSize displayViewSize3 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom1 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange3 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue5 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue6 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.StatePin statePin1 = new OpenWire.Proxy.StatePin();
            OpenWire.Proxy.PinList pinList2 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeYAxis scopeYAxis1 = new Mitov.PlotLab.ScopeYAxis();
            Mitov.PlotLab.ScopeAutoScaling scopeAutoScaling1 = new Mitov.PlotLab.ScopeAutoScaling();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace1 = new  Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace2 = new  Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel2 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground5 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings2 =    new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings2 = new  Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings2 =  new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings4 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen5 = new Vcl.VclPen();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings5 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen6 = new Vcl.VclPen();
            Mitov.PlotLab.AxisFormat axisFormat2 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks2 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart2 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxAxisValue maxAxisValue2 = new Mitov.PlotLab.MaxAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange4 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue7 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue8 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue3 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.AxisValue axisValue2 = new Mitov.PlotLab.AxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange5 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue9 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue10 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue4 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks2 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar2 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons2 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.ToolBarButtonSize toolBarButtonSize3 = new Mitov.PlotLab.ToolBarButtonSize();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton17 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage17 = new    Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton18 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage18 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton19 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage19 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton20 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage20 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayViewSize displayViewSize4 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom2 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange6 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue11 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue12 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.StatePin statePin2 = new OpenWire.Proxy.StatePin();
            Mitov.PlotLab.DisplayZoom displayZoom1 = new Mitov.PlotLab.DisplayZoom();
            Mitov.PlotLab.ScopeChannel scopeChannel2 = new Mitov.PlotLab.ScopeChannel();
            Mitov.PlotLab.ScopePoints scopePoints2 = new Mitov.PlotLab.ScopePoints();
            Vcl.VclPen vclPen7 = new Vcl.VclPen();
            Mitov.PlotLab.ScopeChannel scopeChannel3 = new Mitov.PlotLab.ScopeChannel();
            Mitov.PlotLab.ScopePoints scopePoints3 = new Mitov.PlotLab.ScopePoints();
            Vcl.VclPen vclPen8 = new Vcl.VclPen();
            Mitov.PlotLab.ScopeDataView scopeDataView2 = new    Mitov.PlotLab.ScopeDataView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground6 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings6 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen9 = new Vcl.VclPen();
            Mitov.PlotLab.DataChartHighlighting dataChartHighlighting2 = new Mitov.PlotLab.DataChartHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting3 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting4 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting7 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting8 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting9 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting10 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting11 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.ChannelMouseHitPoint channelMouseHitPoint2 = new Mitov.PlotLab.ChannelMouseHitPoint();
            Mitov.BasicLab.OptionalLabel optionalLabel2 = new Mitov.BasicLab.OptionalLabel();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting12 = new Mitov.PlotLab.DisplayItemHighlighting();
            OpenWire.Proxy.PinList pinList3 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeLegendView scopeLegendView2 = new Mitov.PlotLab.ScopeLegendView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground7 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.LegendViewButtonSettings legendViewButtonSettings2 = new Mitov.PlotLab.LegendViewButtonSettings();
            Mitov.PlotLab.LegendGroup legendGroup8 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel8 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup9 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel9 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup10 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel10 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup11 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel11 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup12 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel12 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup13 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel13 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayViewSize displayViewSize5 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.LegendGroup legendGroup14 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel14 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup16 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel16 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayTitle displayTitle2 = new Mitov.PlotLab.DisplayTitle();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground8 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayViewSize displayViewSize6 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayToolBar displayToolBar2 = new Mitov.PlotLab.DisplayToolBar();
            Mitov.PlotLab.DisplayToolBarButtons displayToolBarButtons2 = new Mitov.PlotLab.DisplayToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton21 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage21 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton22 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage22 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton23 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage23 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton24 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage24 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton25 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage25 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton26 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage26 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.ToolBarButtonSize toolBarButtonSize4 = new Mitov.PlotLab.ToolBarButtonSize();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton27 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage27 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton28 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage28 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton29 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage29 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton30 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage30 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton31 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage31 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton32 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage32 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton43 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage43 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton44 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage44 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.ToolBarPosition toolBarPosition2 = new Mitov.PlotLab.ToolBarPosition();
            Mitov.PlotLab.DisplayTrails displayTrails2 = new Mitov.PlotLab.DisplayTrails();
            Mitov.PlotLab.ScopeXAxis scopeXAxis2 = new Mitov.PlotLab.ScopeXAxis();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel3 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground9 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings3 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings3 = new  Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings3 =  new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings7 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen10 = new Vcl.VclPen();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings8 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen11 = new Vcl.VclPen();
            Mitov.PlotLab.AxisFormat axisFormat3 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks3 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart3 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxAxisValue maxAxisValue3 = new Mitov.PlotLab.MaxAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange7 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue13 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue14 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue5 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.ScopeMaxSample scopeMaxSample2 = new Mitov.PlotLab.ScopeMaxSample();
            Mitov.PlotLab.AxisValue axisValue3 = new    Mitov.PlotLab.AxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange8 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue15 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue16 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue6 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks3 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar3 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons3 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.ToolBarButtonSize toolBarButtonSize5 = new Mitov.PlotLab.ToolBarButtonSize();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton33 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage33 = new  Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton34 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage34 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton35 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage35 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton36 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage36 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.ScopeXAxisUnitScale scopeXAxisUnitScale2 = new Mitov.PlotLab.ScopeXAxisUnitScale();
            Mitov.PlotLab.DisplayViewSize displayViewSize7 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom3 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange9 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue17 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue18 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.StatePin statePin3 = new OpenWire.Proxy.StatePin();
            OpenWire.Proxy.PinList pinList4 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeYAxis scopeYAxis2 = new Mitov.PlotLab.ScopeYAxis();
            Mitov.PlotLab.ScopeAutoScaling scopeAutoScaling2 = new Mitov.PlotLab.ScopeAutoScaling();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace3 = new  Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace4 = new  Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel4 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground10 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings4 =    new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings4 = new  Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings4 =  new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings9 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen12 = new Vcl.VclPen();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings10 = new Mitov.PlotLab.DisplayGridLineSettings();
            Vcl.VclPen vclPen13 = new Vcl.VclPen();
            Mitov.PlotLab.AxisFormat axisFormat4 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks4 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart4 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxAxisValue maxAxisValue4 = new Mitov.PlotLab.MaxAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange10 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue19 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue20 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue7 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.AxisValue axisValue4 = new Mitov.PlotLab.AxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange11 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue21 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue22 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue8 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks4 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar4 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons4 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.ToolBarButtonSize toolBarButtonSize6 = new Mitov.PlotLab.ToolBarButtonSize();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton37 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage37 = new    Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton38 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage38 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton39 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage39 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton40 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButtonImage displayToolBarButtonImage40 = new Mitov.PlotLab.DisplayToolBarButtonImage();
            Mitov.PlotLab.DisplayViewSize displayViewSize8 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom4 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange12 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue23 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue24 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.StatePin statePin4 = new OpenWire.Proxy.StatePin();
            Mitov.PlotLab.DisplayZoom displayZoom2 = new Mitov.PlotLab.DisplayZoom();
            this.scope1 = new Mitov.PlotLab.Scope(this.components);
            this.scope2 = new Mitov.PlotLab.Scope(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.startPollingButton = new LookAndFeel.ADIButton();
            this.clearGraphButton = new LookAndFeel.ADIButton();
            this.autoScale_Checkbox = new LookAndFeel.ADICheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.maxVoltageNumericUpDown = new LookAndFeel.ADINumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.minVoltageNumericUpDown = new LookAndFeel.ADINumericUpDown();
            this.debugstartPollingButton = new LookAndFeel.ADIButton();
            this.debugclearGraphButton = new LookAndFeel.ADIButton();
            this.debugAutoScaleMaxVoltageLabel = new System.Windows.Forms.Label();
            this.debugmaxVoltageNumericUpDown = new LookAndFeel.ADINumericUpDown();
            this.debugAutoScaleMinVoltageLabel = new System.Windows.Forms.Label();
            this.debugminVoltageNumericUpDown = new LookAndFeel.ADINumericUpDown();
            this.debugAutoScale_Checkbox = new LookAndFeel.ADICheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.debugCurrentLabel = new System.Windows.Forms.Label();
            this.debugCurrentTypeCB = new LookAndFeel.ADIComboBox();
            this.debugCurrentRangeMinLabel = new System.Windows.Forms.Label();
            this.debugCurrentRangeMinTB = new System.Windows.Forms.TextBox();
            this.debugCurrentRangeMaxLabel = new System.Windows.Forms.Label();
            this.debugCurrentRangeMaxTB = new System.Windows.Forms.TextBox();
            this.debugGainLabel = new System.Windows.Forms.Label();
            this.debugGainTB = new System.Windows.Forms.TextBox();
            this.debugVSenseLabel = new System.Windows.Forms.Label();
            this.debugVSenseTB = new System.Windows.Forms.TextBox();
            this.debugAccuracyLabel = new System.Windows.Forms.Label();
            this.debugAccuracyTB = new System.Windows.Forms.TextBox();
            this.debugCurrentTB = new System.Windows.Forms.TextBox();
            this.adiStatusStrip = new LookAndFeel.ADIStatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findSlaveDevicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectSlaveAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x9EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x9CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x9AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x98ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x3EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x3CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x3AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x38ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl = new LookAndFeel.ADITabControl();
            this.gainControlTabPage = new System.Windows.Forms.TabPage();
            this.gainControlGroupBox = new LookAndFeel.ADIGroupBox();
            this.gainBox = new System.Windows.Forms.TextBox();
            this.gainButton200 = new LookAndFeel.ADIButton();
            this.gainButton160 = new LookAndFeel.ADIButton();
            this.gainButton50 = new LookAndFeel.ADIButton();
            this.gainButton40 = new LookAndFeel.ADIButton();
            this.gainButton100 = new LookAndFeel.ADIButton();
            this.gainButton80 = new LookAndFeel.ADIButton();
            this.gainButton20 = new LookAndFeel.ADIButton();
            this.gainButton10 = new LookAndFeel.ADIButton();
            this.registersTabPage = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.registersTabHexToDecButton = new LookAndFeel.ADIButton();
            this.label31 = new System.Windows.Forms.Label();
            this.selAllRegistersTapButton = new LookAndFeel.ADIButton();
            this.registersSaveToFileButton = new LookAndFeel.ADIButton();
            this.registersReadFromFileButton = new LookAndFeel.ADIButton();
            this.registersWriteButton = new LookAndFeel.ADIButton();
            this.registersReadButton = new LookAndFeel.ADIButton();
            this.registersDataGridView = new System.Windows.Forms.DataGridView();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hexVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.debugTabPage = new System.Windows.Forms.TabPage();
            this.adiGroupBox = new LookAndFeel.ADIGroupBox();
            this.enLoggingCheckBox = new LookAndFeel.ADICheckBox();
            this.saveStatusLogButton = new LookAndFeel.ADIButton();
            this.clearStatusLogButton = new LookAndFeel.ADIButton();
            this.statusRichTextBox = new System.Windows.Forms.RichTextBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.connectionCheck_timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scope1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scope2)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.gainControlTabPage.SuspendLayout();
            this.gainControlGroupBox.SuspendLayout();
            this.registersTabPage.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.registersDataGridView)).BeginInit();
            this.debugTabPage.SuspendLayout();
            this.adiGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // scope1
            // 
            this.scope1.BackColor = System.Drawing.SystemColors.Window;
            vclPen1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            vclPen1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen1.InternalData")));
            vclPen1.Width = 0;
            scopePoints1.Brush = new Vcl.VclBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), 0);
            scopePoints1.Pen = vclPen1;
            scopePoints1.Size = ((uint)(3u));
            scopePoints1.Visible = true;
            scopeChannel1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeChannel1.MouseCursor = System.Windows.Forms.Cursors.Default;
            scopeChannel1.Name = "Voltage";
            scopeChannel1.Points = scopePoints1;
            scopeChannel1.SizeLimit = ((uint)(0u));
            scopeChannel1.Width = 2;
            scopeChannel1.XAxisIndex = 0;
            scopeChannel1.YAxisIndex = 0;
            this.scope1.Channels.AddRange(new Mitov.PlotLab.ScopeChannel[] {
            scopeChannel1});
            vclPen2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            vclPen2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen2.InternalData")));
            vclPen2.Width = 0;
            displayGridLineSettings1.Pen = vclPen2;
            scopeDataView1.Border = displayGridLineSettings1;
            displayViewBackground1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeDataView1.Background = displayViewBackground1;
            this.scope1.DataView = scopeDataView1;
            channelItemHighlighting1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting1.ChannelLinks = channelItemHighlighting1;
            channelItemHighlighting2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting1.Channels = channelItemHighlighting2;
            displayItemHighlighting1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting1.CursorLinks = displayItemHighlighting1;
            displayItemHighlighting2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting1.Cursors = displayItemHighlighting2;
            displayItemHighlighting3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting1.Ellipses = displayItemHighlighting3;
            displayItemHighlighting4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting1.Labels = displayItemHighlighting4;
            displayItemHighlighting5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting1.Markers = displayItemHighlighting5;
            channelMouseHitPoint1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            optionalLabel1.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            channelMouseHitPoint1.PointLabel = optionalLabel1;
            dataChartHighlighting1.MouseHitPoint = channelMouseHitPoint1;
            displayItemHighlighting6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting1.Zones = displayItemHighlighting6;
            this.scope1.Highlighting = dataChartHighlighting1;
            this.scope1.InputPins = pinList1;
            this.scope1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scope1.InternalData")));
            displayViewBackground2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeLegendView1.Background = displayViewBackground2;
            legendViewButtonSettings1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.Cursor = System.Windows.Forms.Cursors.Default;
            legendViewButtonSettings1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeLegendView1.Buttons = legendViewButtonSettings1;
            displayLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup1.Caption = displayLabel1;
            legendGroup1.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.ChannelLinks = legendGroup1;
            displayLabel2.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(1)), true, 9, 1);
            legendGroup2.Caption = displayLabel2;
            legendGroup2.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Channels = legendGroup2;
            displayLabel3.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup3.Caption = displayLabel3;
            legendGroup3.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.CursorLinks = legendGroup3;
            displayLabel4.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup4.Caption = displayLabel4;
            legendGroup4.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Cursors = legendGroup4;
            displayLabel5.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup5.Caption = displayLabel5;
            legendGroup5.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Ellipses = legendGroup5;
            scopeLegendView1.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            scopeLegendView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeLegendView1.InternalData")));
            displayLabel6.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup6.Caption = displayLabel6;
            legendGroup6.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Labels = legendGroup6;
            displayLabel7.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup7.Caption = displayLabel7;
            legendGroup7.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.MarkerGroups = legendGroup7;
            displayViewSize1.Size = ((uint)(150u));
            scopeLegendView1.ViewSize = displayViewSize1;
            displayLabel15.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup15.Caption = displayLabel15;
            legendGroup15.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView1.Zones = legendGroup15;
            this.scope1.Legend = scopeLegendView1;
            this.scope1.Location = new System.Drawing.Point(9, 162);
            this.scope1.Margin = new System.Windows.Forms.Padding(2);
            this.scope1.Name = "scope1";
            this.scope1.RefreshInterval = ((uint)(100u));
            this.scope1.Size = new System.Drawing.Size(600, 309);
            this.scope1.SizeLimit = ((uint)(0u));
            this.scope1.TabIndex = 1;
            this.scope1.Text = "scope1";
            displayViewBackground3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            displayTitle1.Background = displayViewBackground3;
            displayTitle1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(224)))), ((int)(((byte)(208))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 19, 0);
            displayTitle1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("displayTitle1.InternalData")));
            displayTitle1.Text = "Scope";
            displayViewSize2.Size = ((uint)(100u));
            displayTitle1.ViewSize = displayViewSize2;
            displayTitle1.Visible = false;
            this.scope1.Title = displayTitle1;
            displayToolBarButton1.Image = displayToolBarButtonImage1;
            displayToolBarButtons1.Copy = displayToolBarButton1;
            displayToolBarButton2.Image = displayToolBarButtonImage2;
            displayToolBarButtons1.Hold = displayToolBarButton2;
            displayToolBarButton3.Image = displayToolBarButtonImage3;
            displayToolBarButtons1.PanMode = displayToolBarButton3;
            displayToolBarButton4.Image = displayToolBarButtonImage4;
            displayToolBarButtons1.Print = displayToolBarButton4;
            displayToolBarButton5.Image = displayToolBarButtonImage5;
            displayToolBarButtons1.Run = displayToolBarButton5;
            displayToolBarButton6.Image = displayToolBarButtonImage6;
            displayToolBarButtons1.Save = displayToolBarButton6;
            displayToolBarButton7.Image = displayToolBarButtonImage7;
            displayToolBarButtons1.Setup = displayToolBarButton7;
            displayToolBarButtons1.Size = toolBarButtonSize1;
            displayToolBarButton8.Image = displayToolBarButtonImage8;
            displayToolBarButtons1.XYZoomOn = displayToolBarButton8;
            displayToolBarButton9.Image = displayToolBarButtonImage9;
            displayToolBarButtons1.ZoomIn = displayToolBarButton9;
            displayToolBarButton10.Image = displayToolBarButtonImage10;
            displayToolBarButtons1.ZoomMode = displayToolBarButton10;
            displayToolBarButton11.Image = displayToolBarButtonImage11;
            displayToolBarButtons1.ZoomNext = displayToolBarButton11;
            displayToolBarButton12.Image = displayToolBarButtonImage12;
            displayToolBarButtons1.ZoomOff = displayToolBarButton12;
            displayToolBarButton41.Image = displayToolBarButtonImage41;
            displayToolBarButtons1.ZoomOut = displayToolBarButton41;
            displayToolBarButton42.Image = displayToolBarButtonImage42;
            displayToolBarButtons1.ZoomPrevious = displayToolBarButton42;
            displayToolBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            displayToolBar1.Buttons = displayToolBarButtons1;
            displayToolBar1.CountRows = 6;
            displayToolBar1.Cursor = System.Windows.Forms.Cursors.Default;
            displayToolBar1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            toolBarPosition1.CX = 20;
            toolBarPosition1.CY = 150;
            toolBarPosition1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("toolBarPosition1.InternalData")));
            displayToolBar1.Position = toolBarPosition1;
            this.scope1.ToolBar = displayToolBar1;
            displayTrails1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            displayTrails1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(42)))), ((int)(((byte)(42))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            displayTrails1.Width = ((uint)(1u));
            this.scope1.Trails = displayTrails1;
            displayTitleLabel1.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            displayTitleLabel1.Text = "Sample";
            scopeXAxis1.AxisLabel = displayTitleLabel1;
            displayViewBackground4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeXAxis1.Background = displayViewBackground4;
            viewButtonSettings1.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            viewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeXAxis1.Button = viewButtonSettings1;
            scopeXAxis1.Color = System.Drawing.SystemColors.ActiveCaptionText;
            displayAxisCursorSettings1.SnapToSample = true;
            scopeXAxis1.CursorSettings = displayAxisCursorSettings1;
            vclPen3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            vclPen3.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen3.InternalData")));
            vclPen3.Width = 0;
            displayGridLineSettings2.Pen = vclPen3;
            displayGridDirectionalLinesSettings1.Lines = displayGridLineSettings2;
            vclPen4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            vclPen4.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen4.InternalData")));
            vclPen4.Width = 0;
            displayGridLineSettings3.Pen = vclPen4;
            displayGridDirectionalLinesSettings1.ZeroLine = displayGridLineSettings3;
            scopeXAxis1.DataView = displayGridDirectionalLinesSettings1;
            scopeXAxis1.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            axisFormat1.FixedPrecision = true;
            axisFormat1.Precision = 0;
            scopeXAxis1.Format = axisFormat1;
            scopeXAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeXAxis1.InternalData")));
            ticksStart1.StartFrom = 0D;
            majorTicks1.StartFrom = ticksStart1;
            majorTicks1.Step = 1D;
            scopeXAxis1.MajorTicks = majorTicks1;
            maxAxisValue1.AutoScale = false;
            maxAxisValue1.DataValue = 16D;
            displayOptionalValue2.Enabled = false;
            displayOptionalValue2.Value = 1000D;
            displayValueRange1.High = displayOptionalValue2;
            displayOptionalValue4.Enabled = false;
            displayOptionalValue4.Value = -1000D;
            displayValueRange1.Low = displayOptionalValue4;
            maxAxisValue1.Range = displayValueRange1;
            basicAxisValue1.Value = 1D;
            maxAxisValue1.Tick = basicAxisValue1;
            maxAxisValue1.Value = 16D;
            scopeXAxis1.Max = maxAxisValue1;
            scopeMaxSample1.Value = MAX_X_AXIS_INDEX;
            scopeXAxis1.MaxSample = scopeMaxSample1;
            axisValue1.DataValue = 0D;
            displayOptionalValue3.Enabled = false;
            displayOptionalValue3.Value = 1000D;
            displayValueRange2.High = displayOptionalValue3;
            displayOptionalValue1.Enabled = false;
            displayOptionalValue1.Value = -1000D;
            displayValueRange2.Low = displayOptionalValue1;
            axisValue1.Range = displayValueRange2;
            basicAxisValue2.Value = 0D;
            axisValue1.Tick = basicAxisValue2;
            axisValue1.Value = 0D;
            scopeXAxis1.Min = axisValue1;
            scopeXAxis1.MinorTicks = minorTicks1;
            axisToolBarButtons1.Size = toolBarButtonSize2;
            displayToolBarButton13.Image = displayToolBarButtonImage13;
            axisToolBarButtons1.ZoomIn = displayToolBarButton13;
            displayToolBarButton14.Image = displayToolBarButtonImage14;
            axisToolBarButtons1.ZoomOff = displayToolBarButton14;
            displayToolBarButton15.Image = displayToolBarButtonImage15;
            axisToolBarButtons1.ZoomOneDir = displayToolBarButton15;
            displayToolBarButton16.Image = displayToolBarButtonImage16;
            axisToolBarButtons1.ZoomOut = displayToolBarButton16;
            axisToolBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            axisToolBar1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            axisToolBar1.Buttons = axisToolBarButtons1;
            axisToolBar1.Cursor = System.Windows.Forms.Cursors.Default;
            axisToolBar1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeXAxis1.ToolBar = axisToolBar1;
            scopeXAxis1.TrackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeXAxis1.UnitScale = scopeXAxisUnitScale1;
            displayViewSize3.Size = ((uint)(100u));
            scopeXAxis1.ViewSize = displayViewSize3;
            displayOptionalValue6.Enabled = false;
            displayOptionalValue6.Value = 100000000D;
            displayValueRange3.High = displayOptionalValue6;
            displayOptionalValue5.Enabled = true;
            displayOptionalValue5.Value = 1E-07D;
            displayValueRange3.Low = displayOptionalValue5;
            displayAxisZoom1.Range = displayValueRange3;
            scopeXAxis1.Zooming = displayAxisZoom1;
            scopeXAxis1.ZoomPin = statePin1;
            this.scope1.XAxis = scopeXAxis1;
            this.scope1.XInputPins = pinList2;
            scopeAutoScaling1.MaxHistory = ((uint)(1u));
            scopeAutoScalingSpace1.Space = ((uint)(20u));
            scopeAutoScalingSpace1.Threshold = ((uint)(10u));
            scopeAutoScaling1.SpaceAbove = scopeAutoScalingSpace1;
            scopeAutoScalingSpace2.Space = ((uint)(20u));
            scopeAutoScalingSpace2.Threshold = ((uint)(10u));
            scopeAutoScaling1.SpaceBelow = scopeAutoScalingSpace2;
            scopeYAxis1.AutoScaling = scopeAutoScaling1;
            displayTitleLabel2.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            displayTitleLabel2.Text = "Voltage";
            scopeYAxis1.AxisLabel = displayTitleLabel2;
            displayViewBackground5.Color = System.Drawing.SystemColors.Window;
            scopeYAxis1.Background = displayViewBackground5;
            viewButtonSettings2.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings2.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings2.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            viewButtonSettings2.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings2.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeYAxis1.Button = viewButtonSettings2;
            scopeYAxis1.Color = System.Drawing.SystemColors.ActiveCaptionText;
            displayAxisCursorSettings2.SnapToSample = true;
            scopeYAxis1.CursorSettings = displayAxisCursorSettings2;
            vclPen5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            vclPen5.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen5.InternalData")));
            vclPen5.Width = 0;
            displayGridLineSettings4.Pen = vclPen5;
            displayGridDirectionalLinesSettings2.Lines = displayGridLineSettings4;
            vclPen6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            vclPen6.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen6.InternalData")));
            vclPen6.Width = 0;
            displayGridLineSettings5.Pen = vclPen6;
            displayGridDirectionalLinesSettings2.ZeroLine = displayGridLineSettings5;
            scopeYAxis1.DataView = displayGridDirectionalLinesSettings2;
            scopeYAxis1.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            axisFormat2.Precision = 5;
            scopeYAxis1.Format = axisFormat2;
            scopeYAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeYAxis1.InternalData")));
            ticksStart2.StartFrom = 0D;
            majorTicks2.StartFrom = ticksStart2;
            majorTicks2.Step = 10D;
            scopeYAxis1.MajorTicks = majorTicks2;
            maxAxisValue2.DataValue = 150D;
            displayOptionalValue8.Enabled = false;
            displayOptionalValue8.Value = 1000D;
            displayValueRange4.High = displayOptionalValue8;
            displayOptionalValue7.Enabled = false;
            displayOptionalValue7.Value = -1000D;
            displayValueRange4.Low = displayOptionalValue7;
            maxAxisValue2.Range = displayValueRange4;
            basicAxisValue3.Value = 0D;
            maxAxisValue2.Tick = basicAxisValue3;
            maxAxisValue2.Value = 150D;
            scopeYAxis1.Max = maxAxisValue2;
            axisValue2.DataValue = -64D;
            displayOptionalValue9.Enabled = false;
            displayOptionalValue9.Value = 1000D;
            displayValueRange5.High = displayOptionalValue9;
            displayOptionalValue10.Enabled = false;
            displayOptionalValue10.Value = -1000D;
            displayValueRange5.Low = displayOptionalValue10;
            axisValue2.Range = displayValueRange5;
            basicAxisValue4.Value = 0D;
            axisValue2.Tick = basicAxisValue4;
            axisValue2.Value = -64D;
            scopeYAxis1.Min = axisValue2;
            scopeYAxis1.MinorTicks = minorTicks2;
            axisToolBarButtons2.Size = toolBarButtonSize3;
            displayToolBarButton17.Image = displayToolBarButtonImage17;
            axisToolBarButtons2.ZoomIn = displayToolBarButton17;
            displayToolBarButton18.Image = displayToolBarButtonImage18;
            axisToolBarButtons2.ZoomOff = displayToolBarButton18;
            displayToolBarButton19.Image = displayToolBarButtonImage19;
            axisToolBarButtons2.ZoomOneDir = displayToolBarButton19;
            displayToolBarButton20.Image = displayToolBarButtonImage20;
            axisToolBarButtons2.ZoomOut = displayToolBarButton20;
            axisToolBar2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            axisToolBar2.Buttons = axisToolBarButtons2;
            axisToolBar2.Cursor = System.Windows.Forms.Cursors.Default;
            axisToolBar2.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar2.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar2.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar2.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar2.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar2.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeYAxis1.ToolBar = axisToolBar2;
            scopeYAxis1.TrackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            displayViewSize4.Size = ((uint)(100u));
            scopeYAxis1.ViewSize = displayViewSize4;
            displayOptionalValue12.Enabled = false;
            displayOptionalValue12.Value = 100000000D;
            displayValueRange6.High = displayOptionalValue12;
            displayOptionalValue11.Enabled = true;
            displayOptionalValue11.Value = 1E-07D;
            displayValueRange6.Low = displayOptionalValue11;
            displayAxisZoom2.Range = displayValueRange6;
            scopeYAxis1.Zooming = displayAxisZoom2;
            scopeYAxis1.ZoomPin = statePin2;
            this.scope1.YAxis = scopeYAxis1;
            displayZoom1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.scope1.Zooming = displayZoom1;
            // 
            // scope2
            // 
            this.scope2.BackColor = System.Drawing.SystemColors.Window;
            vclPen7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            vclPen7.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen7.InternalData")));
            vclPen7.Width = 0;
            scopePoints2.Brush = new Vcl.VclBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(0))))), 0);
            scopePoints2.Pen = vclPen7;
            scopePoints2.Size = ((uint)(3u));
            scopePoints2.Visible = true;
            scopeChannel2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            scopeChannel2.MouseCursor = System.Windows.Forms.Cursors.Default;
            scopeChannel2.Name = "Iin";
            scopeChannel2.Points = scopePoints2;
            scopeChannel2.SizeLimit = ((uint)(0u));
            scopeChannel2.Width = 2;
            scopeChannel2.XAxisIndex = 0;
            scopeChannel2.YAxisIndex = 0;
            vclPen8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            vclPen8.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen8.InternalData")));
            vclPen8.Width = 0;
            scopePoints3.Brush = new Vcl.VclBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), 0);
            scopePoints3.Pen = vclPen8;
            scopePoints3.Size = ((uint)(3u));
            scopePoints3.Visible = true;
            scopeChannel3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeChannel3.MouseCursor = System.Windows.Forms.Cursors.Default;
            scopeChannel3.Name = "Iin Calculated";
            scopeChannel3.Points = scopePoints3;
            scopeChannel3.SizeLimit = ((uint)(0u));
            scopeChannel3.Width = 2;
            scopeChannel3.XAxisIndex = 0;
            scopeChannel3.YAxisIndex = 0;
            this.scope2.Channels.AddRange(new Mitov.PlotLab.ScopeChannel[] {
            scopeChannel2,
            scopeChannel3});
            vclPen9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            vclPen9.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen9.InternalData")));
            vclPen9.Width = 0;
            displayGridLineSettings6.Pen = vclPen9;
            scopeDataView2.Border = displayGridLineSettings6;
            displayViewBackground6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeDataView2.Background = displayViewBackground6;
            this.scope2.DataView = scopeDataView2;
            channelItemHighlighting3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting2.ChannelLinks = channelItemHighlighting3;
            channelItemHighlighting4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting2.Channels = channelItemHighlighting4;
            displayItemHighlighting7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting2.CursorLinks = displayItemHighlighting7;
            displayItemHighlighting8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting2.Cursors = displayItemHighlighting8;
            displayItemHighlighting9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting2.Ellipses = displayItemHighlighting9;
            displayItemHighlighting10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting2.Labels = displayItemHighlighting10;
            displayItemHighlighting11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting2.Markers = displayItemHighlighting11;
            channelMouseHitPoint2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            optionalLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 0);
            channelMouseHitPoint2.PointLabel = optionalLabel2;
            dataChartHighlighting2.MouseHitPoint = channelMouseHitPoint2;
            displayItemHighlighting12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataChartHighlighting2.Zones = displayItemHighlighting12;
            this.scope2.Highlighting = dataChartHighlighting2;
            this.scope2.InputPins = pinList3;
            this.scope2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scope2.InternalData")));
            displayViewBackground7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeLegendView2.Background = displayViewBackground7;
            legendViewButtonSettings2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            legendViewButtonSettings2.Cursor = System.Windows.Forms.Cursors.Default;
            legendViewButtonSettings2.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings2.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings2.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings2.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings2.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings2.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeLegendView2.Buttons = legendViewButtonSettings2;
            displayLabel8.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup8.Caption = displayLabel8;
            legendGroup8.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView2.ChannelLinks = legendGroup8;
            displayLabel9.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup9.Caption = displayLabel9;
            legendGroup9.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView2.Channels = legendGroup9;
            displayLabel10.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup10.Caption = displayLabel10;
            legendGroup10.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView2.CursorLinks = legendGroup10;
            displayLabel11.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup11.Caption = displayLabel11;
            legendGroup11.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView2.Cursors = legendGroup11;
            displayLabel12.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup12.Caption = displayLabel12;
            legendGroup12.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView2.Ellipses = legendGroup12;
            scopeLegendView2.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            scopeLegendView2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeLegendView2.InternalData")));
            displayLabel13.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 0);
            legendGroup13.Caption = displayLabel13;
            legendGroup13.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView2.Labels = legendGroup13;
            displayLabel14.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 0);
            legendGroup14.Caption = displayLabel14;
            legendGroup14.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView2.MarkerGroups = legendGroup14;
            displayViewSize5.Size = ((uint)(100u));
            scopeLegendView2.ViewSize = displayViewSize5;
            displayLabel16.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            legendGroup16.Caption = displayLabel16;
            legendGroup16.Cursor = System.Windows.Forms.Cursors.Default;
            scopeLegendView2.Zones = legendGroup16;
            this.scope2.Legend = scopeLegendView2;
            this.scope2.Location = new System.Drawing.Point(22, 211);
            this.scope2.Margin = new System.Windows.Forms.Padding(2);
            this.scope2.Name = "scope2";
            this.scope2.RefreshInterval = ((uint)(100u));
            this.scope2.Size = new System.Drawing.Size(525, 260);
            this.scope2.SizeLimit = ((uint)(0u));
            this.scope2.TabIndex = 0;
            displayViewBackground8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            displayTitle2.Background = displayViewBackground8;
            displayTitle2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(224)))), ((int)(((byte)(208))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 19, 0);
            displayTitle2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("displayTitle2.InternalData")));
            displayTitle2.Text = "Scope";
            displayViewSize6.Size = ((uint)(100u));
            displayTitle2.ViewSize = displayViewSize6;
            this.scope2.Title = displayTitle2;
            displayToolBarButton21.Image = displayToolBarButtonImage21;
            displayToolBarButtons2.Copy = displayToolBarButton21;
            displayToolBarButton22.Image = displayToolBarButtonImage22;
            displayToolBarButtons2.Hold = displayToolBarButton22;
            displayToolBarButton23.Image = displayToolBarButtonImage23;
            displayToolBarButtons2.PanMode = displayToolBarButton23;
            displayToolBarButton24.Image = displayToolBarButtonImage24;
            displayToolBarButtons2.Print = displayToolBarButton24;
            displayToolBarButton25.Image = displayToolBarButtonImage25;
            displayToolBarButtons2.Run = displayToolBarButton25;
            displayToolBarButton26.Image = displayToolBarButtonImage26;
            displayToolBarButtons2.Save = displayToolBarButton26;
            displayToolBarButton27.Image = displayToolBarButtonImage27;
            displayToolBarButtons2.Setup = displayToolBarButton27;
            displayToolBarButtons2.Size = toolBarButtonSize4;
            displayToolBarButton28.Image = displayToolBarButtonImage28;
            displayToolBarButtons2.XYZoomOn = displayToolBarButton28;
            displayToolBarButton29.Image = displayToolBarButtonImage29;
            displayToolBarButtons2.ZoomIn = displayToolBarButton29;
            displayToolBarButton30.Image = displayToolBarButtonImage30;
            displayToolBarButtons2.ZoomMode = displayToolBarButton30;
            displayToolBarButton31.Image = displayToolBarButtonImage31;
            displayToolBarButtons2.ZoomNext = displayToolBarButton31;
            displayToolBarButton32.Image = displayToolBarButtonImage32;
            displayToolBarButtons2.ZoomOff = displayToolBarButton32;
            displayToolBarButton43.Image = displayToolBarButtonImage43;
            displayToolBarButtons2.ZoomOut = displayToolBarButton43;
            displayToolBarButton44.Image = displayToolBarButtonImage44;
            displayToolBarButtons2.ZoomPrevious = displayToolBarButton44;
            displayToolBar2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            displayToolBar2.Buttons = displayToolBarButtons2;
            displayToolBar2.Cursor = System.Windows.Forms.Cursors.Default;
            displayToolBar2.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar2.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar2.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar2.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar2.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar2.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            toolBarPosition2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("toolBarPosition2.InternalData")));
            displayToolBar2.Position = toolBarPosition2;
            this.scope2.ToolBar = displayToolBar2;
            displayTrails2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            displayTrails2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(42)))), ((int)(((byte)(42))))), "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            displayTrails2.Width = ((uint)(1u));
            this.scope2.Trails = displayTrails2;
            displayTitleLabel3.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            displayTitleLabel3.Text = "Sample";
            scopeXAxis2.AxisLabel = displayTitleLabel3;
            displayViewBackground9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeXAxis2.Background = displayViewBackground9;
            viewButtonSettings3.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings3.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings3.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            viewButtonSettings3.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings3.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeXAxis2.Button = viewButtonSettings3;
            scopeXAxis2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            scopeXAxis2.CursorSettings = displayAxisCursorSettings3;
            vclPen10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            vclPen10.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen10.InternalData")));
            displayGridLineSettings7.Pen = vclPen10;
            displayGridDirectionalLinesSettings3.Lines = displayGridLineSettings7;
            vclPen11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            vclPen11.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen11.InternalData")));
            displayGridLineSettings8.Pen = vclPen11;
            displayGridDirectionalLinesSettings3.ZeroLine = displayGridLineSettings8;
            scopeXAxis2.DataView = displayGridDirectionalLinesSettings3;
            scopeXAxis2.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            axisFormat3.Precision = 3;
            scopeXAxis2.Format = axisFormat3;
            scopeXAxis2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeXAxis2.InternalData")));
            ticksStart3.StartFrom = 0D;
            majorTicks3.StartFrom = ticksStart3;
            majorTicks3.Step = 10D;
            scopeXAxis2.MajorTicks = majorTicks3;
            maxAxisValue3.DataValue = 1024D;
            displayOptionalValue14.Enabled = false;
            displayOptionalValue14.Value = 1000D;
            displayValueRange7.High = displayOptionalValue14;
            displayOptionalValue13.Enabled = false;
            displayOptionalValue13.Value = -1000D;
            displayValueRange7.Low = displayOptionalValue13;
            maxAxisValue3.Range = displayValueRange7;
            basicAxisValue5.Value = 1024D;
            maxAxisValue3.Tick = basicAxisValue5;
            maxAxisValue3.Value = 1024D;
            scopeXAxis2.Max = maxAxisValue3;
            scopeMaxSample2.Value = ((uint)(1024u));
            scopeXAxis2.MaxSample = scopeMaxSample2;
            axisValue3.DataValue = 0D;
            displayOptionalValue16.Enabled = false;
            displayOptionalValue16.Value = 1000D;
            displayValueRange8.High = displayOptionalValue16;
            displayOptionalValue15.Enabled = false;
            displayOptionalValue15.Value = -1000D;
            displayValueRange8.Low = displayOptionalValue15;
            axisValue3.Range = displayValueRange8;
            basicAxisValue6.Value = 0D;
            axisValue3.Tick = basicAxisValue6;
            axisValue3.Value = 0D;
            scopeXAxis2.Min = axisValue3;
            scopeXAxis2.MinorTicks = minorTicks3;
            axisToolBarButtons3.Size = toolBarButtonSize5;
            displayToolBarButton33.Image = displayToolBarButtonImage33;
            axisToolBarButtons3.ZoomIn = displayToolBarButton33;
            displayToolBarButton34.Image = displayToolBarButtonImage34;
            axisToolBarButtons3.ZoomOff = displayToolBarButton34;
            displayToolBarButton35.Image = displayToolBarButtonImage35;
            axisToolBarButtons3.ZoomOneDir = displayToolBarButton35;
            displayToolBarButton36.Image = displayToolBarButtonImage36;
            axisToolBarButtons3.ZoomOut = displayToolBarButton36;
            axisToolBar3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            axisToolBar3.Buttons = axisToolBarButtons3;
            axisToolBar3.Cursor = System.Windows.Forms.Cursors.Default;
            axisToolBar3.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar3.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar3.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar3.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar3.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar3.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeXAxis2.ToolBar = axisToolBar3;
            scopeXAxis2.TrackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeXAxis2.UnitScale = scopeXAxisUnitScale2;
            displayViewSize7.Size = ((uint)(100u));
            scopeXAxis2.ViewSize = displayViewSize7;
            displayOptionalValue18.Enabled = false;
            displayOptionalValue18.Value = 100000000D;
            displayValueRange9.High = displayOptionalValue18;
            displayOptionalValue17.Enabled = true;
            displayOptionalValue17.Value = 1E-07D;
            displayValueRange9.Low = displayOptionalValue17;
            displayAxisZoom3.Range = displayValueRange9;
            scopeXAxis2.Zooming = displayAxisZoom3;
            scopeXAxis2.ZoomPin = statePin3;
            this.scope2.XAxis = scopeXAxis2;
            this.scope2.XInputPins = pinList4;
            scopeAutoScaling2.MaxHistory = ((uint)(20u));
            scopeAutoScalingSpace3.Space = ((uint)(20u));
            scopeAutoScalingSpace3.Threshold = ((uint)(10u));
            scopeAutoScaling2.SpaceAbove = scopeAutoScalingSpace3;
            scopeAutoScalingSpace4.Space = ((uint)(20u));
            scopeAutoScalingSpace4.Threshold = ((uint)(10u));
            scopeAutoScaling2.SpaceBelow = scopeAutoScalingSpace4;
            scopeYAxis2.AutoScaling = scopeAutoScaling2;
            displayTitleLabel4.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 13, 1);
            displayTitleLabel4.Text = "Y Axis";
            scopeYAxis2.AxisLabel = displayTitleLabel4;
            displayViewBackground10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeYAxis2.Background = displayViewBackground10;
            viewButtonSettings4.Cursor = System.Windows.Forms.Cursors.Default;
            viewButtonSettings4.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings4.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            viewButtonSettings4.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings4.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeYAxis2.Button = viewButtonSettings4;
            scopeYAxis2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            scopeYAxis2.CursorSettings = displayAxisCursorSettings4;
            vclPen12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            vclPen12.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen12.InternalData")));
            displayGridLineSettings9.Pen = vclPen12;
            displayGridDirectionalLinesSettings4.Lines = displayGridLineSettings9;
            vclPen13.Color = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            vclPen13.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("vclPen13.InternalData")));
            displayGridLineSettings10.Pen = vclPen13;
            displayGridDirectionalLinesSettings4.ZeroLine = displayGridLineSettings10;
            scopeYAxis2.DataView = displayGridDirectionalLinesSettings4;
            scopeYAxis2.Font = new Vcl.VclFont(System.Drawing.SystemColors.ActiveCaptionText, "Arial", ((Vcl.FontStyle)(Vcl.FontStyle.Bold)), ((byte)(0)), true, 11, 0);
            axisFormat4.Precision = 3;
            scopeYAxis2.Format = axisFormat4;
            scopeYAxis2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeYAxis2.InternalData")));
            ticksStart4.StartFrom = 0D;
            majorTicks4.StartFrom = ticksStart4;
            majorTicks4.Step = 10D;
            scopeYAxis2.MajorTicks = majorTicks4;
            maxAxisValue4.DataValue = 1000D;
            displayOptionalValue20.Enabled = false;
            displayOptionalValue20.Value = 1000D;
            displayValueRange10.High = displayOptionalValue20;
            displayOptionalValue19.Enabled = false;
            displayOptionalValue19.Value = -1000D;
            displayValueRange10.Low = displayOptionalValue19;
            maxAxisValue4.Range = displayValueRange10;
            basicAxisValue7.Value = 0D;
            maxAxisValue4.Tick = basicAxisValue7;
            maxAxisValue4.Value = 1000D;
            scopeYAxis2.Max = maxAxisValue4;
            axisValue4.DataValue = -1000D;
            displayOptionalValue21.Enabled = false;
            displayOptionalValue21.Value = 1000D;
            displayValueRange11.High = displayOptionalValue21;
            displayOptionalValue22.Enabled = false;
            displayOptionalValue22.Value = -1000D;
            displayValueRange11.Low = displayOptionalValue22;
            axisValue4.Range = displayValueRange11;
            basicAxisValue8.Value = 0D;
            axisValue4.Tick = basicAxisValue8;
            axisValue4.Value = -1000D;
            scopeYAxis2.Min = axisValue4;
            scopeYAxis2.MinorTicks = minorTicks4;
            axisToolBarButtons4.Size = toolBarButtonSize6;
            displayToolBarButton37.Image = displayToolBarButtonImage37;
            axisToolBarButtons4.ZoomIn = displayToolBarButton37;
            displayToolBarButton38.Image = displayToolBarButtonImage38;
            axisToolBarButtons4.ZoomOff = displayToolBarButton38;
            displayToolBarButton39.Image = displayToolBarButtonImage39;
            axisToolBarButtons4.ZoomOneDir = displayToolBarButton39;
            displayToolBarButton40.Image = displayToolBarButtonImage40;
            axisToolBarButtons4.ZoomOut = displayToolBarButton40;
            axisToolBar4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            axisToolBar4.Buttons = axisToolBarButtons4;
            axisToolBar4.Cursor = System.Windows.Forms.Cursors.Default;
            axisToolBar4.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar4.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar4.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar4.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar4.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar4.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeYAxis2.ToolBar = axisToolBar4;
            scopeYAxis2.TrackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            displayViewSize8.Size = ((uint)(100u));
            scopeYAxis2.ViewSize = displayViewSize8;
            displayOptionalValue24.Enabled = false;
            displayOptionalValue24.Value = 100000000D;
            displayValueRange12.High = displayOptionalValue24;
            displayOptionalValue23.Enabled = true;
            displayOptionalValue23.Value = 1E-07D;
            displayValueRange12.Low = displayOptionalValue23;
            displayAxisZoom4.Range = displayValueRange12;
            scopeYAxis2.Zooming = displayAxisZoom4;
            scopeYAxis2.ZoomPin = statePin4;
            this.scope2.YAxis = scopeYAxis2;
            displayZoom2.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.scope2.Zooming = displayZoom2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.scope1);
            this.panel4.Controls.Add(this.startPollingButton);
            this.panel4.Controls.Add(this.clearGraphButton);
            this.panel4.Controls.Add(this.autoScale_Checkbox);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Controls.Add(this.maxVoltageNumericUpDown);
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.minVoltageNumericUpDown);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(723, 479);
            this.panel4.TabIndex = 2;
            // 
            // startPollingButton
            // 
            this.startPollingButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.startPollingButton.Location = new System.Drawing.Point(615, 309);
            this.startPollingButton.Name = "startPollingButton";
            this.startPollingButton.Size = new System.Drawing.Size(101, 23);
            this.startPollingButton.TabIndex = 3;
            this.startPollingButton.Text = "Start Polling";
            this.startPollingButton.UseMnemonic = false;
            this.startPollingButton.UseVisualStyleBackColor = true;
            this.startPollingButton.Click += new System.EventHandler(this.startPollingButton_Click);
            // 
            // clearGraphButton
            // 
            this.clearGraphButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.clearGraphButton.Location = new System.Drawing.Point(615, 341);
            this.clearGraphButton.Name = "clearGraphButton";
            this.clearGraphButton.Size = new System.Drawing.Size(101, 23);
            this.clearGraphButton.TabIndex = 2;
            this.clearGraphButton.Text = "Clear Graph";
            this.clearGraphButton.UseMnemonic = false;
            this.clearGraphButton.UseVisualStyleBackColor = true;
            this.clearGraphButton.Click += new System.EventHandler(this.clearGraphButton_Click);
            // 
            // autoScale_Checkbox
            // 
            this.autoScale_Checkbox.AutoSize = true;
            this.autoScale_Checkbox.Checked = true;
            this.autoScale_Checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoScale_Checkbox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoScale_Checkbox.Location = new System.Drawing.Point(38, 141);
            this.autoScale_Checkbox.Name = "autoScale_Checkbox";
            this.autoScale_Checkbox.Size = new System.Drawing.Size(84, 17);
            this.autoScale_Checkbox.TabIndex = 4;
            this.autoScale_Checkbox.Text = "Auto Scale";
            this.autoScale_Checkbox.UseVisualStyleBackColor = true;
            this.autoScale_Checkbox.CheckedChanged += new System.EventHandler(this.autoScale_Checkbox_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(146, 118);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(71, 15);
            this.label38.TabIndex = 10;
            this.label38.Text = "Max Voltage";
            // 
            // maxVoltageNumericUpDown
            // 
            this.maxVoltageNumericUpDown.DecimalPlaces = 1;
            this.maxVoltageNumericUpDown.Enabled = false;
            this.maxVoltageNumericUpDown.EnforceMultiple = false;
            this.maxVoltageNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.maxVoltageNumericUpDown.Increment = 1;
            this.maxVoltageNumericUpDown.IncrementFloat = 0.1D;
            this.maxVoltageNumericUpDown.Location = new System.Drawing.Point(142, 141);
            this.maxVoltageNumericUpDown.Maximum = 255;
            this.maxVoltageNumericUpDown.MaximumFloat = 255D;
            this.maxVoltageNumericUpDown.Minimum = -255;
            this.maxVoltageNumericUpDown.MinimumFloat = -255D;
            this.maxVoltageNumericUpDown.Name = "maxVoltageNumericUpDown";
            this.maxVoltageNumericUpDown.Size = new System.Drawing.Size(75, 21);
            this.maxVoltageNumericUpDown.TabIndex = 8;
            this.maxVoltageNumericUpDown.Text = "adiNumericUpDown1";
            this.maxVoltageNumericUpDown.Thousands = false;
            this.maxVoltageNumericUpDown.Value = 0;
            this.maxVoltageNumericUpDown.ValueFloat = 140D;
            this.maxVoltageNumericUpDown.ValueType = LookAndFeel.Common.Helpers.eValueType.Float;
            this.maxVoltageNumericUpDown.ValueChanged += new System.EventHandler(this.maxVoltageNumericUpDown_ValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(259, 118);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(69, 15);
            this.label43.TabIndex = 10;
            this.label43.Text = "Min Voltage";
            // 
            // minVoltageNumericUpDown
            // 
            this.minVoltageNumericUpDown.DecimalPlaces = 1;
            this.minVoltageNumericUpDown.Enabled = false;
            this.minVoltageNumericUpDown.EnforceMultiple = false;
            this.minVoltageNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.minVoltageNumericUpDown.Increment = 1;
            this.minVoltageNumericUpDown.IncrementFloat = 0.1D;
            this.minVoltageNumericUpDown.Location = new System.Drawing.Point(255, 141);
            this.minVoltageNumericUpDown.Maximum = 255;
            this.minVoltageNumericUpDown.MaximumFloat = 255D;
            this.minVoltageNumericUpDown.Minimum = -255;
            this.minVoltageNumericUpDown.MinimumFloat = -255D;
            this.minVoltageNumericUpDown.Name = "minVoltageNumericUpDown";
            this.minVoltageNumericUpDown.Size = new System.Drawing.Size(75, 21);
            this.minVoltageNumericUpDown.TabIndex = 8;
            this.minVoltageNumericUpDown.Text = "adiNumericUpDown1";
            this.minVoltageNumericUpDown.Thousands = false;
            this.minVoltageNumericUpDown.Value = -60;
            this.minVoltageNumericUpDown.ValueFloat = -60D;
            this.minVoltageNumericUpDown.ValueType = LookAndFeel.Common.Helpers.eValueType.Float;
            this.minVoltageNumericUpDown.ValueChanged += new System.EventHandler(this.minVoltageNumericUpDown_ValueChanged);
            // 
            // debugstartPollingButton
            // 
            this.debugstartPollingButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.debugstartPollingButton.Location = new System.Drawing.Point(562, 309);
            this.debugstartPollingButton.Name = "debugstartPollingButton";
            this.debugstartPollingButton.Size = new System.Drawing.Size(101, 23);
            this.debugstartPollingButton.TabIndex = 3;
            this.debugstartPollingButton.Text = "Start Polling";
            this.debugstartPollingButton.UseMnemonic = false;
            this.debugstartPollingButton.UseVisualStyleBackColor = true;
            this.debugstartPollingButton.Click += new System.EventHandler(this.debugstartPollingButton_Click);
            // 
            // debugclearGraphButton
            // 
            this.debugclearGraphButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.debugclearGraphButton.Location = new System.Drawing.Point(562, 341);
            this.debugclearGraphButton.Name = "debugclearGraphButton";
            this.debugclearGraphButton.Size = new System.Drawing.Size(101, 23);
            this.debugclearGraphButton.TabIndex = 2;
            this.debugclearGraphButton.Text = "Clear Graph";
            this.debugclearGraphButton.UseMnemonic = false;
            this.debugclearGraphButton.UseVisualStyleBackColor = true;
            this.debugclearGraphButton.Click += new System.EventHandler(this.debugclearGraphButton_Click);
            // 
            // debugAutoScaleMaxVoltageLabel
            // 
            this.debugAutoScaleMaxVoltageLabel.AutoSize = true;
            this.debugAutoScaleMaxVoltageLabel.Location = new System.Drawing.Point(146, 154);
            this.debugAutoScaleMaxVoltageLabel.Name = "debugAutoScaleMaxVoltageLabel";
            this.debugAutoScaleMaxVoltageLabel.Size = new System.Drawing.Size(71, 15);
            this.debugAutoScaleMaxVoltageLabel.TabIndex = 10;
            this.debugAutoScaleMaxVoltageLabel.Text = "Max Voltage";
            // 
            // debugmaxVoltageNumericUpDown
            // 
            this.debugmaxVoltageNumericUpDown.DecimalPlaces = 1;
            this.debugmaxVoltageNumericUpDown.Enabled = false;
            this.debugmaxVoltageNumericUpDown.EnforceMultiple = false;
            this.debugmaxVoltageNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.debugmaxVoltageNumericUpDown.Increment = 1;
            this.debugmaxVoltageNumericUpDown.IncrementFloat = 0.1D;
            this.debugmaxVoltageNumericUpDown.Location = new System.Drawing.Point(146, 179);
            this.debugmaxVoltageNumericUpDown.Maximum = 255;
            this.debugmaxVoltageNumericUpDown.MaximumFloat = 255D;
            this.debugmaxVoltageNumericUpDown.Minimum = -255;
            this.debugmaxVoltageNumericUpDown.MinimumFloat = -255D;
            this.debugmaxVoltageNumericUpDown.Name = "debugmaxVoltageNumericUpDown";
            this.debugmaxVoltageNumericUpDown.Size = new System.Drawing.Size(75, 21);
            this.debugmaxVoltageNumericUpDown.TabIndex = 8;
            this.debugmaxVoltageNumericUpDown.Text = "adiNumericUpDown1";
            this.debugmaxVoltageNumericUpDown.Thousands = false;
            this.debugmaxVoltageNumericUpDown.Value = 0;
            this.debugmaxVoltageNumericUpDown.ValueFloat = 140D;
            this.debugmaxVoltageNumericUpDown.ValueType = LookAndFeel.Common.Helpers.eValueType.Float;
            this.debugmaxVoltageNumericUpDown.ValueChanged += new System.EventHandler(this.debugmaxVoltageNumericUpDown_ValueChanged);
            // 
            // debugAutoScaleMinVoltageLabel
            // 
            this.debugAutoScaleMinVoltageLabel.AutoSize = true;
            this.debugAutoScaleMinVoltageLabel.Location = new System.Drawing.Point(259, 154);
            this.debugAutoScaleMinVoltageLabel.Name = "debugAutoScaleMinVoltageLabel";
            this.debugAutoScaleMinVoltageLabel.Size = new System.Drawing.Size(69, 15);
            this.debugAutoScaleMinVoltageLabel.TabIndex = 10;
            this.debugAutoScaleMinVoltageLabel.Text = "Min Voltage";
            // 
            // debugminVoltageNumericUpDown
            // 
            this.debugminVoltageNumericUpDown.DecimalPlaces = 1;
            this.debugminVoltageNumericUpDown.Enabled = false;
            this.debugminVoltageNumericUpDown.EnforceMultiple = false;
            this.debugminVoltageNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.debugminVoltageNumericUpDown.Increment = 1;
            this.debugminVoltageNumericUpDown.IncrementFloat = 0.1D;
            this.debugminVoltageNumericUpDown.Location = new System.Drawing.Point(259, 179);
            this.debugminVoltageNumericUpDown.Maximum = 255;
            this.debugminVoltageNumericUpDown.MaximumFloat = 255D;
            this.debugminVoltageNumericUpDown.Minimum = -255;
            this.debugminVoltageNumericUpDown.MinimumFloat = -255D;
            this.debugminVoltageNumericUpDown.Name = "debugminVoltageNumericUpDown";
            this.debugminVoltageNumericUpDown.Size = new System.Drawing.Size(75, 21);
            this.debugminVoltageNumericUpDown.TabIndex = 8;
            this.debugminVoltageNumericUpDown.Text = "adiNumericUpDown1";
            this.debugminVoltageNumericUpDown.Thousands = false;
            this.debugminVoltageNumericUpDown.Value = -60;
            this.debugminVoltageNumericUpDown.ValueFloat = -60D;
            this.debugminVoltageNumericUpDown.ValueType = LookAndFeel.Common.Helpers.eValueType.Float;
            this.debugminVoltageNumericUpDown.ValueChanged += new System.EventHandler(this.debugminVoltageNumericUpDown_ValueChanged);
            // 
            // debugAutoScale_Checkbox
            // 
            this.debugAutoScale_Checkbox.AutoSize = true;
            this.debugAutoScale_Checkbox.Checked = true;
            this.debugAutoScale_Checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.debugAutoScale_Checkbox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.debugAutoScale_Checkbox.Location = new System.Drawing.Point(45, 179);
            this.debugAutoScale_Checkbox.Name = "debugAutoScale_Checkbox";
            this.debugAutoScale_Checkbox.Size = new System.Drawing.Size(84, 17);
            this.debugAutoScale_Checkbox.TabIndex = 4;
            this.debugAutoScale_Checkbox.Text = "Auto Scale";
            this.debugAutoScale_Checkbox.UseVisualStyleBackColor = true;
            this.debugAutoScale_Checkbox.CheckedChanged += new System.EventHandler(this.debugAutoScale_Checkbox_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.scope2);
            this.panel5.Controls.Add(this.debugCurrentLabel);
            this.panel5.Controls.Add(this.debugCurrentTypeCB);
            this.panel5.Controls.Add(this.debugCurrentTB);
            this.panel5.Controls.Add(this.debugCurrentRangeMinLabel);
            this.panel5.Controls.Add(this.debugCurrentRangeMinTB);
            this.panel5.Controls.Add(this.debugCurrentRangeMaxLabel);
            this.panel5.Controls.Add(this.debugCurrentRangeMaxTB);
            this.panel5.Controls.Add(this.debugGainLabel);
            this.panel5.Controls.Add(this.debugGainTB);
            this.panel5.Controls.Add(this.debugVSenseLabel);
            this.panel5.Controls.Add(this.debugVSenseTB);
            this.panel5.Controls.Add(this.debugAccuracyLabel);
            this.panel5.Controls.Add(this.debugAccuracyTB);
            this.panel5.Controls.Add(this.debugAutoScale_Checkbox);
            this.panel5.Controls.Add(this.debugAutoScaleMaxVoltageLabel);
            this.panel5.Controls.Add(this.debugmaxVoltageNumericUpDown);
            this.panel5.Controls.Add(this.debugAutoScaleMinVoltageLabel);
            this.panel5.Controls.Add(this.debugminVoltageNumericUpDown);
            this.panel5.Controls.Add(this.debugstartPollingButton);
            this.panel5.Controls.Add(this.debugclearGraphButton);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 2);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(723, 479);
            this.panel5.TabIndex = 0;
            // 
            // debugCurrentLabel
            // 
            this.debugCurrentLabel.AutoSize = true;
            this.debugCurrentLabel.Location = new System.Drawing.Point(34, 20);
            this.debugCurrentLabel.Name = "debugCurrentLabel";
            this.debugCurrentLabel.Size = new System.Drawing.Size(77, 15);
            this.debugCurrentLabel.TabIndex = 10;
            this.debugCurrentLabel.Text = "Current (mA)";
            // 
            // debugCurrentTypeCB
            // 
            this.debugCurrentTypeCB.BackColor = System.Drawing.Color.White;
            this.debugCurrentTypeCB.DropDownHeight = 200;
            this.debugCurrentTypeCB.DropDownWidth = 0;
            this.debugCurrentTypeCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.debugCurrentTypeCB.Items.AddRange(new object[] {
            "Value",
            "Range"});
            this.debugCurrentTypeCB.Location = new System.Drawing.Point(126, 20);
            this.debugCurrentTypeCB.Margin = new System.Windows.Forms.Padding(4);
            this.debugCurrentTypeCB.Name = "debugCurrentTypeCB";
            this.debugCurrentTypeCB.Size = new System.Drawing.Size(76, 21);
            this.debugCurrentTypeCB.TabIndex = 5;
            this.debugCurrentTypeCB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.debugCurrentTypeCB.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.debugCurrentTypeCB.SelectedIndexChanged += new System.EventHandler(this.debugCurrentTypeCB_SelectedIndexChanged);
            // 
            // debugCurrentRangeMinLabel
            // 
            this.debugCurrentRangeMinLabel.AutoSize = true;
            this.debugCurrentRangeMinLabel.Location = new System.Drawing.Point(232, 22);
            this.debugCurrentRangeMinLabel.Name = "debugCurrentRangeMinLabel";
            this.debugCurrentRangeMinLabel.Size = new System.Drawing.Size(26, 15);
            this.debugCurrentRangeMinLabel.TabIndex = 10;
            this.debugCurrentRangeMinLabel.Text = "Min";
            // 
            // debugCurrentRangeMinTB
            // 
            this.debugCurrentRangeMinTB.Location = new System.Drawing.Point(282, 20);
            this.debugCurrentRangeMinTB.Margin = new System.Windows.Forms.Padding(2);
            this.debugCurrentRangeMinTB.Name = "debugCurrentRangeMinTB";
            this.debugCurrentRangeMinTB.Size = new System.Drawing.Size(76, 21);
            this.debugCurrentRangeMinTB.TabIndex = 12;
            // 
            // debugCurrentRangeMaxLabel
            // 
            this.debugCurrentRangeMaxLabel.AutoSize = true;
            this.debugCurrentRangeMaxLabel.Location = new System.Drawing.Point(390, 22);
            this.debugCurrentRangeMaxLabel.Name = "debugCurrentRangeMaxLabel";
            this.debugCurrentRangeMaxLabel.Size = new System.Drawing.Size(28, 15);
            this.debugCurrentRangeMaxLabel.TabIndex = 10;
            this.debugCurrentRangeMaxLabel.Text = "Max";
            // 
            // debugCurrentRangeMaxTB
            // 
            this.debugCurrentRangeMaxTB.Location = new System.Drawing.Point(436, 20);
            this.debugCurrentRangeMaxTB.Margin = new System.Windows.Forms.Padding(2);
            this.debugCurrentRangeMaxTB.Name = "debugCurrentRangeMaxTB";
            this.debugCurrentRangeMaxTB.Size = new System.Drawing.Size(76, 21);
            this.debugCurrentRangeMaxTB.TabIndex = 12;
            // 
            // debugGainLabel
            // 
            this.debugGainLabel.AutoSize = true;
            this.debugGainLabel.Location = new System.Drawing.Point(34, 49);
            this.debugGainLabel.Name = "debugGainLabel";
            this.debugGainLabel.Size = new System.Drawing.Size(33, 15);
            this.debugGainLabel.TabIndex = 10;
            this.debugGainLabel.Text = "Gain";
            // 
            // debugGainTB
            // 
            this.debugGainTB.Location = new System.Drawing.Point(126, 49);
            this.debugGainTB.Margin = new System.Windows.Forms.Padding(2);
            this.debugGainTB.Name = "debugGainTB";
            this.debugGainTB.ReadOnly = true;
            this.debugGainTB.Size = new System.Drawing.Size(76, 21);
            this.debugGainTB.TabIndex = 12;
            // 
            // debugVSenseLabel
            // 
            this.debugVSenseLabel.AutoSize = true;
            this.debugVSenseLabel.Location = new System.Drawing.Point(34, 77);
            this.debugVSenseLabel.Name = "debugVSenseLabel";
            this.debugVSenseLabel.Size = new System.Drawing.Size(68, 15);
            this.debugVSenseLabel.TabIndex = 10;
            this.debugVSenseLabel.Text = "VSense (mV)";
            // 
            // debugVSenseTB
            // 
            this.debugVSenseTB.Location = new System.Drawing.Point(126, 77);
            this.debugVSenseTB.Margin = new System.Windows.Forms.Padding(2);
            this.debugVSenseTB.Name = "debugVSenseTB";
            this.debugVSenseTB.ReadOnly = true;
            this.debugVSenseTB.Size = new System.Drawing.Size(76, 21);
            this.debugVSenseTB.TabIndex = 12;
            // 
            // debugAccuracyLabel
            // 
            this.debugAccuracyLabel.AutoSize = true;
            this.debugAccuracyLabel.Location = new System.Drawing.Point(34, 106);
            this.debugAccuracyLabel.Name = "debugAccuracyLabel";
            this.debugAccuracyLabel.Size = new System.Drawing.Size(77, 15);
            this.debugAccuracyLabel.TabIndex = 10;
            this.debugAccuracyLabel.Text = "Accuracy (%)";
            // 
            // debugAccuracyTB
            // 
            this.debugAccuracyTB.Location = new System.Drawing.Point(126, 106);
            this.debugAccuracyTB.Margin = new System.Windows.Forms.Padding(2);
            this.debugAccuracyTB.Name = "debugAccuracyTB";
            this.debugAccuracyTB.ReadOnly = true;
            this.debugAccuracyTB.Size = new System.Drawing.Size(76, 21);
            this.debugAccuracyTB.TabIndex = 12;
            // 
            // debugCurrentTB
            // 
            this.debugCurrentTB.Location = new System.Drawing.Point(212, 20);
            this.debugCurrentTB.Margin = new System.Windows.Forms.Padding(2);
            this.debugCurrentTB.Name = "debugCurrentTB";
            this.debugCurrentTB.Size = new System.Drawing.Size(76, 20);
            this.debugCurrentTB.TabIndex = 12;
            this.debugCurrentTB.Visible = false;
            this.debugCurrentTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.debugCurrentTB_KeyPressed);
            // 
            // adiStatusStrip
            // 
            this.adiStatusStrip.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.adiStatusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.adiStatusStrip.Location = new System.Drawing.Point(0, 712);
            this.adiStatusStrip.Name = "adiStatusStrip";
            this.adiStatusStrip.SectionsNumberOf = 3;
            this.adiStatusStrip.SectionUseStatusProgressBar = false;
            this.adiStatusStrip.Size = new System.Drawing.Size(750, 60);
            this.adiStatusStrip.TabIndex = 0;
            this.adiStatusStrip.Text = "adiStatusStrip";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(750, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findSlaveDevicesToolStripMenuItem,
            this.selectSlaveAddressToolStripMenuItem,
            this.selectPortToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // findSlaveDevicesToolStripMenuItem
            // 
            this.findSlaveDevicesToolStripMenuItem.Name = "findSlaveDevicesToolStripMenuItem";
            this.findSlaveDevicesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.findSlaveDevicesToolStripMenuItem.Text = "Find Slave Devices";
            this.findSlaveDevicesToolStripMenuItem.Click += new System.EventHandler(this.findSlaveDevicesToolStripMenuItem_Click);
            // 
            // selectSlaveAddressToolStripMenuItem
            // 
            this.selectSlaveAddressToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x9EToolStripMenuItem,
            this.x9CToolStripMenuItem,
            this.x9AToolStripMenuItem,
            this.x98ToolStripMenuItem,
            this.x3EToolStripMenuItem,
            this.x3CToolStripMenuItem,
            this.x3AToolStripMenuItem,
            this.x38ToolStripMenuItem});
            this.selectSlaveAddressToolStripMenuItem.Name = "selectSlaveAddressToolStripMenuItem";
            this.selectSlaveAddressToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.selectSlaveAddressToolStripMenuItem.Text = "Select Slave Address";
            this.selectSlaveAddressToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.selectSlaveAddressToolStripMenuItem_DropDownItemClicked);
            // 
            // x9EToolStripMenuItem
            // 
            this.x9EToolStripMenuItem.CheckOnClick = true;
            this.x9EToolStripMenuItem.Name = "x9EToolStripMenuItem";
            this.x9EToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.x9EToolStripMenuItem.Tag = "79";
            this.x9EToolStripMenuItem.Text = "0x9E";
            // 
            // x9CToolStripMenuItem
            // 
            this.x9CToolStripMenuItem.CheckOnClick = true;
            this.x9CToolStripMenuItem.Name = "x9CToolStripMenuItem";
            this.x9CToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.x9CToolStripMenuItem.Tag = "78";
            this.x9CToolStripMenuItem.Text = "0x9C";
            // 
            // x9AToolStripMenuItem
            // 
            this.x9AToolStripMenuItem.CheckOnClick = true;
            this.x9AToolStripMenuItem.Name = "x9AToolStripMenuItem";
            this.x9AToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.x9AToolStripMenuItem.Tag = "77";
            this.x9AToolStripMenuItem.Text = "0x9A";
            // 
            // x98ToolStripMenuItem
            // 
            this.x98ToolStripMenuItem.CheckOnClick = true;
            this.x98ToolStripMenuItem.Name = "x98ToolStripMenuItem";
            this.x98ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.x98ToolStripMenuItem.Tag = "76";
            this.x98ToolStripMenuItem.Text = "0x98";
            // 
            // x3EToolStripMenuItem
            // 
            this.x3EToolStripMenuItem.CheckOnClick = true;
            this.x3EToolStripMenuItem.Name = "x3EToolStripMenuItem";
            this.x3EToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.x3EToolStripMenuItem.Tag = "31";
            this.x3EToolStripMenuItem.Text = "0x3E";
            // 
            // x3CToolStripMenuItem
            // 
            this.x3CToolStripMenuItem.CheckOnClick = true;
            this.x3CToolStripMenuItem.Name = "x3CToolStripMenuItem";
            this.x3CToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.x3CToolStripMenuItem.Tag = "30";
            this.x3CToolStripMenuItem.Text = "0x3C";
            // 
            // x3AToolStripMenuItem
            // 
            this.x3AToolStripMenuItem.CheckOnClick = true;
            this.x3AToolStripMenuItem.Name = "x3AToolStripMenuItem";
            this.x3AToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.x3AToolStripMenuItem.Tag = "29";
            this.x3AToolStripMenuItem.Text = "0x3A";
            // 
            // x38ToolStripMenuItem
            // 
            this.x38ToolStripMenuItem.Checked = true;
            this.x38ToolStripMenuItem.CheckOnClick = true;
            this.x38ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.x38ToolStripMenuItem.Name = "x38ToolStripMenuItem";
            this.x38ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.x38ToolStripMenuItem.Tag = "28";
            this.x38ToolStripMenuItem.Text = "0x38";
            // 
            // selectPortToolStripMenuItem
            // 
            this.selectPortToolStripMenuItem.Name = "selectPortToolStripMenuItem";
            this.selectPortToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.selectPortToolStripMenuItem.Text = "Select Port";
            this.selectPortToolStripMenuItem.Click += new System.EventHandler(this.selectPortToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(750, 688);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Controls.Add(this.adiGroupBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 859);
            this.panel1.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.gainControlTabPage);
            this.tabControl.Controls.Add(this.registersTabPage);
            this.tabControl.Controls.Add(this.debugTabPage);
            this.tabControl.Font = new System.Drawing.Font("Arial", 9F);
            this.tabControl.Location = new System.Drawing.Point(0, 2);
            this.tabControl.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(735, 512);
            this.tabControl.TabIndex = 4;
            // 
            // gainControlTabPage
            // 
            this.gainControlTabPage.Controls.Add(this.gainControlGroupBox);
            this.gainControlTabPage.Controls.Add(this.panel4);
            this.gainControlTabPage.Location = new System.Drawing.Point(4, 25);
            this.gainControlTabPage.Margin = new System.Windows.Forms.Padding(2);
            this.gainControlTabPage.Name = "gainControlTabPage";
            this.gainControlTabPage.Padding = new System.Windows.Forms.Padding(2);
            this.gainControlTabPage.Size = new System.Drawing.Size(727, 483);
            this.gainControlTabPage.TabIndex = 0;
            this.gainControlTabPage.Text = "Gain Control";
            this.gainControlTabPage.UseVisualStyleBackColor = true;
            // 
            // gainControlGroupBox
            // 
            this.gainControlGroupBox.BackColor = System.Drawing.Color.White;
            this.gainControlGroupBox.BackgroundColor = System.Drawing.Color.White;
            this.gainControlGroupBox.Controls.Add(this.gainBox);
            this.gainControlGroupBox.Controls.Add(this.gainButton200);
            this.gainControlGroupBox.Controls.Add(this.gainButton160);
            this.gainControlGroupBox.Controls.Add(this.gainButton50);
            this.gainControlGroupBox.Controls.Add(this.gainButton40);
            this.gainControlGroupBox.Controls.Add(this.gainButton100);
            this.gainControlGroupBox.Controls.Add(this.gainButton80);
            this.gainControlGroupBox.Controls.Add(this.gainButton20);
            this.gainControlGroupBox.Controls.Add(this.gainButton10);
            this.gainControlGroupBox.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainControlGroupBox.Location = new System.Drawing.Point(108, 4);
            this.gainControlGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.gainControlGroupBox.Name = "gainControlGroupBox";
            this.gainControlGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.gainControlGroupBox.Size = new System.Drawing.Size(250, 101);
            this.gainControlGroupBox.TabIndex = 3;
            this.gainControlGroupBox.TabStop = false;
            this.gainControlGroupBox.Text = "Gain Control";
            // 
            // gainBox
            // 
            this.gainBox.Location = new System.Drawing.Point(109, 25);
            this.gainBox.Margin = new System.Windows.Forms.Padding(2);
            this.gainBox.Name = "gainBox";
            this.gainBox.Size = new System.Drawing.Size(31, 22);
            this.gainBox.TabIndex = 12;
            this.gainBox.Text = "10";
            // 
            // gainButton200
            // 
            this.gainButton200.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainButton200.Location = new System.Drawing.Point(187, 74);
            this.gainButton200.Margin = new System.Windows.Forms.Padding(2);
            this.gainButton200.Name = "gainButton200";
            this.gainButton200.Size = new System.Drawing.Size(56, 19);
            this.gainButton200.TabIndex = 11;
            this.gainButton200.Text = "200";
            this.gainButton200.UseVisualStyleBackColor = true;
            this.gainButton200.Click += new System.EventHandler(this.gainButton200_Click);
            // 
            // gainButton160
            // 
            this.gainButton160.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainButton160.Location = new System.Drawing.Point(126, 74);
            this.gainButton160.Margin = new System.Windows.Forms.Padding(2);
            this.gainButton160.Name = "gainButton160";
            this.gainButton160.Size = new System.Drawing.Size(56, 19);
            this.gainButton160.TabIndex = 10;
            this.gainButton160.Text = "160";
            this.gainButton160.UseVisualStyleBackColor = true;
            this.gainButton160.Click += new System.EventHandler(this.gainButton160_Click);
            // 
            // gainButton50
            // 
            this.gainButton50.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainButton50.Location = new System.Drawing.Point(187, 50);
            this.gainButton50.Margin = new System.Windows.Forms.Padding(2);
            this.gainButton50.Name = "gainButton50";
            this.gainButton50.Size = new System.Drawing.Size(56, 19);
            this.gainButton50.TabIndex = 9;
            this.gainButton50.Text = "50";
            this.gainButton50.UseVisualStyleBackColor = true;
            this.gainButton50.Click += new System.EventHandler(this.gainButton50_Click);
            // 
            // gainButton40
            // 
            this.gainButton40.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainButton40.Location = new System.Drawing.Point(126, 50);
            this.gainButton40.Margin = new System.Windows.Forms.Padding(2);
            this.gainButton40.Name = "gainButton40";
            this.gainButton40.Size = new System.Drawing.Size(56, 19);
            this.gainButton40.TabIndex = 8;
            this.gainButton40.Text = "40";
            this.gainButton40.UseVisualStyleBackColor = true;
            this.gainButton40.Click += new System.EventHandler(this.gainButton40_Click);
            // 
            // gainButton100
            // 
            this.gainButton100.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainButton100.Location = new System.Drawing.Point(65, 74);
            this.gainButton100.Margin = new System.Windows.Forms.Padding(2);
            this.gainButton100.Name = "gainButton100";
            this.gainButton100.Size = new System.Drawing.Size(56, 19);
            this.gainButton100.TabIndex = 7;
            this.gainButton100.Text = "100";
            this.gainButton100.UseVisualStyleBackColor = true;
            this.gainButton100.Click += new System.EventHandler(this.gainButton100_Click);
            // 
            // gainButton80
            // 
            this.gainButton80.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainButton80.Location = new System.Drawing.Point(4, 74);
            this.gainButton80.Margin = new System.Windows.Forms.Padding(2);
            this.gainButton80.Name = "gainButton80";
            this.gainButton80.Size = new System.Drawing.Size(56, 19);
            this.gainButton80.TabIndex = 6;
            this.gainButton80.Text = "80";
            this.gainButton80.UseVisualStyleBackColor = true;
            this.gainButton80.Click += new System.EventHandler(this.gainButton80_Click);
            // 
            // gainButton20
            // 
            this.gainButton20.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainButton20.Location = new System.Drawing.Point(65, 50);
            this.gainButton20.Margin = new System.Windows.Forms.Padding(2);
            this.gainButton20.Name = "gainButton20";
            this.gainButton20.Size = new System.Drawing.Size(56, 19);
            this.gainButton20.TabIndex = 5;
            this.gainButton20.Text = "20";
            this.gainButton20.UseVisualStyleBackColor = true;
            this.gainButton20.Click += new System.EventHandler(this.gainButton20_Click);
            // 
            // gainButton10
            // 
            this.gainButton10.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.gainButton10.Location = new System.Drawing.Point(4, 50);
            this.gainButton10.Margin = new System.Windows.Forms.Padding(2);
            this.gainButton10.Name = "gainButton10";
            this.gainButton10.Size = new System.Drawing.Size(56, 19);
            this.gainButton10.TabIndex = 4;
            this.gainButton10.Text = "10";
            this.gainButton10.UseVisualStyleBackColor = true;
            this.gainButton10.Click += new System.EventHandler(this.gainButton10_Click);
            // 
            // registersTabPage
            // 
            this.registersTabPage.Controls.Add(this.panel8);
            this.registersTabPage.Location = new System.Drawing.Point(4, 25);
            this.registersTabPage.Margin = new System.Windows.Forms.Padding(2);
            this.registersTabPage.Name = "registersTabPage";
            this.registersTabPage.Padding = new System.Windows.Forms.Padding(2);
            this.registersTabPage.Size = new System.Drawing.Size(727, 483);
            this.registersTabPage.TabIndex = 1;
            this.registersTabPage.Text = "Registers";
            this.registersTabPage.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.registersTabHexToDecButton);
            this.panel8.Controls.Add(this.label31);
            this.panel8.Controls.Add(this.selAllRegistersTapButton);
            this.panel8.Controls.Add(this.registersSaveToFileButton);
            this.panel8.Controls.Add(this.registersReadFromFileButton);
            this.panel8.Controls.Add(this.registersWriteButton);
            this.panel8.Controls.Add(this.registersReadButton);
            this.panel8.Controls.Add(this.registersDataGridView);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(2, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(723, 479);
            this.panel8.TabIndex = 1;
            // 
            // registersTabHexToDecButton
            // 
            this.registersTabHexToDecButton.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.registersTabHexToDecButton.Location = new System.Drawing.Point(119, 10);
            this.registersTabHexToDecButton.Name = "registersTabHexToDecButton";
            this.registersTabHexToDecButton.Size = new System.Drawing.Size(95, 23);
            this.registersTabHexToDecButton.TabIndex = 60;
            this.registersTabHexToDecButton.Text = "Hexadecimal";
            this.registersTabHexToDecButton.UseMnemonic = false;
            this.registersTabHexToDecButton.UseVisualStyleBackColor = true;
            this.registersTabHexToDecButton.Click += new System.EventHandler(this.registersTabHexToDecButton_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(5, 13);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 16);
            this.label31.TabIndex = 59;
            this.label31.Text = "Display Type:";
            // 
            // selAllRegistersTapButton
            // 
            this.selAllRegistersTapButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.selAllRegistersTapButton.Location = new System.Drawing.Point(506, 10);
            this.selAllRegistersTapButton.Name = "selAllRegistersTapButton";
            this.selAllRegistersTapButton.Size = new System.Drawing.Size(95, 23);
            this.selAllRegistersTapButton.TabIndex = 58;
            this.selAllRegistersTapButton.Text = "Desel All";
            this.selAllRegistersTapButton.UseMnemonic = false;
            this.selAllRegistersTapButton.UseVisualStyleBackColor = true;
            this.selAllRegistersTapButton.Click += new System.EventHandler(this.selAllRegistersTapButton_Click);
            // 
            // registersSaveToFileButton
            // 
            this.registersSaveToFileButton.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.registersSaveToFileButton.Location = new System.Drawing.Point(680, 102);
            this.registersSaveToFileButton.Name = "registersSaveToFileButton";
            this.registersSaveToFileButton.Size = new System.Drawing.Size(95, 23);
            this.registersSaveToFileButton.TabIndex = 57;
            this.registersSaveToFileButton.Text = "Save to File";
            this.registersSaveToFileButton.UseMnemonic = false;
            this.registersSaveToFileButton.UseVisualStyleBackColor = true;
            this.registersSaveToFileButton.Click += new System.EventHandler(this.registersSaveToFileButton_Click);
            // 
            // registersReadFromFileButton
            // 
            this.registersReadFromFileButton.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.registersReadFromFileButton.Location = new System.Drawing.Point(680, 131);
            this.registersReadFromFileButton.Name = "registersReadFromFileButton";
            this.registersReadFromFileButton.Size = new System.Drawing.Size(95, 23);
            this.registersReadFromFileButton.TabIndex = 56;
            this.registersReadFromFileButton.Text = "Read from File";
            this.registersReadFromFileButton.UseMnemonic = false;
            this.registersReadFromFileButton.UseVisualStyleBackColor = true;
            this.registersReadFromFileButton.Click += new System.EventHandler(this.registersReadFromFileButton_Click);
            // 
            // registersWriteButton
            // 
            this.registersWriteButton.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.registersWriteButton.Location = new System.Drawing.Point(680, 72);
            this.registersWriteButton.Name = "registersWriteButton";
            this.registersWriteButton.Size = new System.Drawing.Size(95, 23);
            this.registersWriteButton.TabIndex = 55;
            this.registersWriteButton.Text = "Write";
            this.registersWriteButton.UseMnemonic = false;
            this.registersWriteButton.UseVisualStyleBackColor = true;
            this.registersWriteButton.Click += new System.EventHandler(this.registersWriteButton_Click);
            // 
            // registersReadButton
            // 
            this.registersReadButton.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.registersReadButton.Location = new System.Drawing.Point(680, 43);
            this.registersReadButton.Name = "registersReadButton";
            this.registersReadButton.Size = new System.Drawing.Size(95, 23);
            this.registersReadButton.TabIndex = 54;
            this.registersReadButton.Text = "Read";
            this.registersReadButton.UseMnemonic = false;
            this.registersReadButton.UseVisualStyleBackColor = true;
            this.registersReadButton.Click += new System.EventHandler(this.registersReadButton_Click);
            // 
            // registersDataGridView
            // 
            this.registersDataGridView.AllowUserToAddRows = false;
            this.registersDataGridView.AllowUserToDeleteRows = false;
            this.registersDataGridView.AllowUserToResizeColumns = false;
            this.registersDataGridView.AllowUserToResizeRows = false;
            this.registersDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.registersDataGridView.ColumnHeadersHeight = 29;
            this.registersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.registersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.address,
            this.regName,
            this.type,
            this.hexVal,
            this.select});
            this.registersDataGridView.Location = new System.Drawing.Point(3, 43);
            this.registersDataGridView.Name = "registersDataGridView";
            this.registersDataGridView.RowHeadersVisible = false;
            this.registersDataGridView.RowHeadersWidth = 51;
            this.registersDataGridView.Size = new System.Drawing.Size(598, 454);
            this.registersDataGridView.TabIndex = 0;
            // 
            // address
            // 
            this.address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.address.HeaderText = "Address";
            this.address.MinimumWidth = 6;
            this.address.Name = "address";
            this.address.ReadOnly = true;
            this.address.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.address.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.address.Width = 59;
            // 
            // regName
            // 
            this.regName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.regName.HeaderText = "Register Name";
            this.regName.MinimumWidth = 6;
            this.regName.Name = "regName";
            this.regName.ReadOnly = true;
            this.regName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.regName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.regName.Width = 97;
            // 
            // type
            // 
            this.type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.type.HeaderText = "Type";
            this.type.MinimumWidth = 6;
            this.type.Name = "type";
            this.type.ReadOnly = true;
            this.type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.type.Width = 38;
            // 
            // hexVal
            // 
            this.hexVal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.hexVal.HeaderText = "Value";
            this.hexVal.MinimumWidth = 6;
            this.hexVal.Name = "hexVal";
            this.hexVal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.hexVal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hexVal.Width = 43;
            // 
            // select
            // 
            this.select.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.select.HeaderText = "Select";
            this.select.MinimumWidth = 6;
            this.select.Name = "select";
            this.select.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.select.Width = 47;
            // 
            // debugTabPage
            // 
            this.debugTabPage.Controls.Add(this.panel5);
            this.debugTabPage.Location = new System.Drawing.Point(4, 25);
            this.debugTabPage.Margin = new System.Windows.Forms.Padding(2);
            this.debugTabPage.Name = "debugTabPage";
            this.debugTabPage.Padding = new System.Windows.Forms.Padding(2);
            this.debugTabPage.Size = new System.Drawing.Size(727, 483);
            this.debugTabPage.TabIndex = 0;
            this.debugTabPage.Text = "Debug";
            this.debugTabPage.UseVisualStyleBackColor = true;
            // 
            // adiGroupBox
            // 
            this.adiGroupBox.BackColor = System.Drawing.Color.White;
            this.adiGroupBox.BackgroundColor = System.Drawing.Color.White;
            this.adiGroupBox.Controls.Add(this.enLoggingCheckBox);
            this.adiGroupBox.Controls.Add(this.saveStatusLogButton);
            this.adiGroupBox.Controls.Add(this.clearStatusLogButton);
            this.adiGroupBox.Controls.Add(this.statusRichTextBox);
            this.adiGroupBox.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.adiGroupBox.Location = new System.Drawing.Point(4, 520);
            this.adiGroupBox.Name = "adiGroupBox";
            this.adiGroupBox.Size = new System.Drawing.Size(466, 122);
            this.adiGroupBox.TabIndex = 0;
            this.adiGroupBox.TabStop = false;
            this.adiGroupBox.Text = "Status Log";
            // 
            // enLoggingCheckBox
            // 
            this.enLoggingCheckBox.Checked = true;
            this.enLoggingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enLoggingCheckBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enLoggingCheckBox.Location = new System.Drawing.Point(347, 39);
            this.enLoggingCheckBox.Name = "enLoggingCheckBox";
            this.enLoggingCheckBox.Size = new System.Drawing.Size(113, 17);
            this.enLoggingCheckBox.TabIndex = 3;
            this.enLoggingCheckBox.Text = "Enable Logging";
            this.enLoggingCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveStatusLogButton
            // 
            this.saveStatusLogButton.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.saveStatusLogButton.Location = new System.Drawing.Point(347, 62);
            this.saveStatusLogButton.Name = "saveStatusLogButton";
            this.saveStatusLogButton.Size = new System.Drawing.Size(75, 23);
            this.saveStatusLogButton.TabIndex = 2;
            this.saveStatusLogButton.Text = "Save";
            this.saveStatusLogButton.UseMnemonic = false;
            this.saveStatusLogButton.UseVisualStyleBackColor = true;
            this.saveStatusLogButton.Click += new System.EventHandler(this.saveStatusLogButton_Click);
            // 
            // clearStatusLogButton
            // 
            this.clearStatusLogButton.Font = new System.Drawing.Font("Barlow Medium", 9F);
            this.clearStatusLogButton.Location = new System.Drawing.Point(347, 91);
            this.clearStatusLogButton.Name = "clearStatusLogButton";
            this.clearStatusLogButton.Size = new System.Drawing.Size(75, 23);
            this.clearStatusLogButton.TabIndex = 1;
            this.clearStatusLogButton.Text = "Clear";
            this.clearStatusLogButton.UseMnemonic = false;
            this.clearStatusLogButton.UseVisualStyleBackColor = true;
            this.clearStatusLogButton.Click += new System.EventHandler(this.clearStatusButton_Click);
            // 
            // statusRichTextBox
            // 
            this.statusRichTextBox.Location = new System.Drawing.Point(8, 27);
            this.statusRichTextBox.Name = "statusRichTextBox";
            this.statusRichTextBox.Size = new System.Drawing.Size(333, 87);
            this.statusRichTextBox.TabIndex = 0;
            this.statusRichTextBox.Text = "";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // connectionCheck_timer
            // 
            this.connectionCheck_timer.Enabled = true;
            this.connectionCheck_timer.Interval = 500;
            this.connectionCheck_timer.Tick += new System.EventHandler(this.connectionCheck_timer_Tick);
            // 
            // FormOW05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(750, 772);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.adiStatusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(454, 360);
            this.Name = "FormOW05";
            this.Text = "MAX49918 EV Kit GUI";
            ((System.ComponentModel.ISupportInitialize)(this.scope1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scope2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.gainControlTabPage.ResumeLayout(false);
            this.gainControlGroupBox.ResumeLayout(false);
            this.gainControlGroupBox.PerformLayout();
            this.registersTabPage.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.registersDataGridView)).EndInit();
            this.debugTabPage.ResumeLayout(false);
            this.adiGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private Mitov.PlotLab.Scope scope1;
        private Mitov.PlotLab.Scope scope2;
        private System.Windows.Forms.Panel panel4;
        private LookAndFeel.ADIButton startPollingButton;
        private LookAndFeel.ADIButton clearGraphButton;
        private LookAndFeel.ADICheckBox autoScale_Checkbox;
        private System.Windows.Forms.Label label38;
        private LookAndFeel.ADINumericUpDown maxVoltageNumericUpDown;
        private System.Windows.Forms.Label label43;
        private LookAndFeel.ADINumericUpDown minVoltageNumericUpDown;
        private LookAndFeel.ADIButton debugstartPollingButton;
        private LookAndFeel.ADIButton debugclearGraphButton;
        private System.Windows.Forms.Label debugAutoScaleMaxVoltageLabel;
        private LookAndFeel.ADINumericUpDown debugmaxVoltageNumericUpDown;
        private System.Windows.Forms.Label debugAutoScaleMinVoltageLabel;
        private LookAndFeel.ADINumericUpDown debugminVoltageNumericUpDown;
        private LookAndFeel.ADICheckBox debugAutoScale_Checkbox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label debugCurrentLabel;
        private LookAndFeel.ADIComboBox debugCurrentTypeCB;
        private System.Windows.Forms.Label debugCurrentRangeMinLabel;
        private System.Windows.Forms.TextBox debugCurrentRangeMinTB;
        private System.Windows.Forms.Label debugCurrentRangeMaxLabel;
        private System.Windows.Forms.TextBox debugCurrentRangeMaxTB;
        private System.Windows.Forms.Label debugGainLabel;
        private System.Windows.Forms.TextBox debugGainTB;
        private System.Windows.Forms.Label debugVSenseLabel;
        private System.Windows.Forms.TextBox debugVSenseTB;
        private System.Windows.Forms.Label debugAccuracyLabel;
        private System.Windows.Forms.TextBox debugAccuracyTB;
        private System.Windows.Forms.TextBox debugCurrentTB;
        private LookAndFeel.ADIStatusStrip adiStatusStrip;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findSlaveDevicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectSlaveAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x9EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x9CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x9AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x98ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x3EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x3CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x3AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x38ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private LookAndFeel.ADITabControl tabControl;
        private System.Windows.Forms.TabPage gainControlTabPage;
        private LookAndFeel.ADIGroupBox gainControlGroupBox;
        private System.Windows.Forms.TextBox gainBox;
        private LookAndFeel.ADIButton gainButton200;
        private LookAndFeel.ADIButton gainButton160;
        private LookAndFeel.ADIButton gainButton50;
        private LookAndFeel.ADIButton gainButton40;
        private LookAndFeel.ADIButton gainButton100;
        private LookAndFeel.ADIButton gainButton80;
        private LookAndFeel.ADIButton gainButton20;
        private LookAndFeel.ADIButton gainButton10;
        private System.Windows.Forms.TabPage registersTabPage;
        private System.Windows.Forms.Panel panel8;
        private LookAndFeel.ADIButton registersTabHexToDecButton;
        private System.Windows.Forms.Label label31;
        private LookAndFeel.ADIButton selAllRegistersTapButton;
        private LookAndFeel.ADIButton registersSaveToFileButton;
        private LookAndFeel.ADIButton registersReadFromFileButton;
        private LookAndFeel.ADIButton registersWriteButton;
        private LookAndFeel.ADIButton registersReadButton;
        private System.Windows.Forms.DataGridView registersDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn regName;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn hexVal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.TabPage debugTabPage;
        private LookAndFeel.ADIGroupBox adiGroupBox;
        private LookAndFeel.ADICheckBox enLoggingCheckBox;
        private LookAndFeel.ADIButton saveStatusLogButton;
        private LookAndFeel.ADIButton clearStatusLogButton;
        private System.Windows.Forms.RichTextBox statusRichTextBox;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer connectionCheck_timer;
    }
}

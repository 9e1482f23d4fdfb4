// Stand-in for the LookAndFeel control library, which no registry serves: each control is the
// Windows Forms control that its name points to, with only the members that FormOW05 uses.
using System;
using System.Drawing;
using System.Windows.Forms;
using LookAndFeel.Common.Helpers;

namespace LookAndFeel.Common.Helpers
{
    public enum eValueType
    {
        Float
    }
}

namespace LookAndFeel
{
    public class ADIButton : Button
    {
        /// <summary>
        /// Draws the text over the whole face where the theme's inner margin leaves no room for
        /// it, as on the form's 19-pixel gain buttons.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TextRenderer.MeasureText(Text, Font).Height > ClientSize.Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public class ADICheckBox : CheckBox
    {
    }

    public class ADITabControl : TabControl
    {
    }

    public class ADIGroupBox : GroupBox
    {
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    public class ADIComboBox : ComboBox
    {
        public HorizontalAlignment TextAlign { get; set; }
        public HorizontalAlignment TextAlignDropDownList { get; set; }

        /// <summary>
        /// 0 leaves the list as wide as the box.
        /// </summary>
        public new int DropDownWidth
        {
            get { return base.DropDownWidth; }
            set
            {
                if (value > 0)
                    base.DropDownWidth = value;
            }
        }
    }

    /// <summary>
    /// A strip of SectionsNumberOf text sections; the first, SectionStatus, shows the status.
    /// </summary>
    public class ADIStatusStrip : StatusStrip
    {
        public ADIStatusStrip()
        {
            SectionsNumberOf = 1;
        }

        public ToolStripStatusLabel SectionStatus
        {
            get { return (ToolStripStatusLabel)Items[0]; }
        }

        public int SectionsNumberOf
        {
            get { return Items.Count; }
            set
            {
                while (Items.Count < value)
                    Items.Add(new ToolStripStatusLabel { Spring = Items.Count == 0 });
                while (Items.Count > Math.Max(1, value))
                    Items.RemoveAt(Items.Count - 1);
            }
        }

        public bool SectionUseStatusProgressBar { get; set; }
    }

    /// <summary>
    /// ValueFloat is the value shown; setting it raises ValueChanged when it changes.
    /// </summary>
    public class ADINumericUpDown : NumericUpDown
    {
        public bool EnforceMultiple { get; set; }

        public eValueType ValueType { get; set; }

        public bool Thousands
        {
            get { return ThousandsSeparator; }
            set { ThousandsSeparator = value; }
        }

        public double IncrementFloat
        {
            get { return (double)Increment; }
            set { Increment = (decimal)value; }
        }

        public double MaximumFloat
        {
            get { return (double)Maximum; }
            set { Maximum = (decimal)value; }
        }

        public double MinimumFloat
        {
            get { return (double)Minimum; }
            set { Minimum = (decimal)value; }
        }

        public double ValueFloat
        {
            get { return (double)Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value)); }
        }
    }
}

// Stand-in for the Telerik WinForms controls that the pages use (RadTrackBar, RadToggleSwitch,
// FluentTheme), built on the plain Windows Forms controls with only the members that the files
// call. No theming.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.Enumerations
{
    public enum TickStyles { None, TopLeft, BottomRight, Both }
}

namespace Telerik.WinControls.Themes
{
    public class FluentTheme : Component { }
}

namespace Telerik.WinControls.UI
{
    /// <summary>A track bar with float Value, Minimum and Maximum; an out-of-range Value throws.</summary>
    public class RadTrackBar : TrackBar
    {
        public new float Value
        {
            get { return base.Value; }
            set
            {
                if (value < base.Minimum || value > base.Maximum)
                {
                    throw new ArgumentOutOfRangeException("Value");
                }
                base.Value = (int)value;
            }
        }

        public new float Minimum
        {
            get { return base.Minimum; }
            set { base.Minimum = (int)value; }
        }

        public new float Maximum
        {
            get { return base.Maximum; }
            set { base.Maximum = (int)value; }
        }

        public int LargeTickFrequency { get; set; }
        public int SmallTickFrequency { get; set; }
        public bool ShowButtons { get; set; }
        public string ThemeName { get; set; }
        public Size ThumbSize { get; set; }
        public new Enumerations.TickStyles TickStyle
        {
            get { return (Enumerations.TickStyles)base.TickStyle; }
            set { base.TickStyle = (TickStyle)value; }
        }
    }

    /// <summary>The sender of RadToggleSwitch.ValueChanged.</summary>
    public class RadToggleSwitchElement
    {
        private readonly RadToggleSwitch owner;

        public RadToggleSwitchElement(RadToggleSwitch owner)
        {
            this.owner = owner;
        }

        public bool Value
        {
            get { return owner.Value; }
        }
    }

    /// <summary>An on/off switch on a check box; ValueChanged comes from its element.</summary>
    public class RadToggleSwitch : CheckBox, ISupportInitialize
    {
        private readonly RadToggleSwitchElement element;

        public RadToggleSwitch()
        {
            element = new RadToggleSwitchElement(this);
        }

        public event EventHandler ValueChanged;

        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public string ThemeName { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ValueChanged != null)
            {
                ValueChanged(element, e);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

// Stand-in for the DevComponents.DotNetBar control library: the controls of the
// DevComponents.DotNetBar.Controls namespace. Each is the plain Windows Forms control it resembles;
// the slider shows its Text beside the track, the check box raises Click before it toggles, and
// the switch button's Value is its Checked state.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Styles;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A TrackBar with a label beside it that shows the slider's Text. Value is kept within
    /// Minimum..Maximum.
    /// </summary>
    public class Slider : UserControl
    {
        private readonly TrackBar trackBar = new TrackBar();
        private readonly Label label = new Label();
        private readonly StyleBox backgroundStyle = new StyleBox();
        private eSliderLabelPosition labelPosition;
        private bool labelVisible = true;

        public event EventHandler ValueChanged;

        public Slider()
        {
            trackBar.AutoSize = false;
            trackBar.Dock = DockStyle.Fill;
            trackBar.TickStyle = TickStyle.None;
            trackBar.ValueChanged += new EventHandler(trackBar_ValueChanged);
            label.Dock = DockStyle.Left;
            label.Width = 38;
            label.TextAlign = ContentAlignment.MiddleLeft;
            // The label is docked first, the track fills what is left.
            Controls.Add(trackBar);
            Controls.Add(label);
        }

        public int Value
        {
            get { return trackBar.Value; }
            set { trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, value)); }
        }

        public int Minimum
        {
            get { return trackBar.Minimum; }
            set { trackBar.Minimum = value; }
        }

        public int Maximum
        {
            get { return trackBar.Maximum; }
            set { trackBar.Maximum = value; }
        }

        public int Step
        {
            get { return trackBar.SmallChange; }
            set { trackBar.SmallChange = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                label.Text = value;
            }
        }

        public bool LabelVisible
        {
            get { return labelVisible; }
            set
            {
                labelVisible = value;
                label.Visible = value;
            }
        }

        public int LabelWidth
        {
            get { return label.Width; }
            set { label.Width = value; }
        }

        public eSliderLabelPosition LabelPosition
        {
            get { return labelPosition; }
            set
            {
                labelPosition = value;
                label.Dock = value == eSliderLabelPosition.Right ? DockStyle.Right : DockStyle.Left;
            }
        }

        public eDotNetBarStyle Style { get; set; }

        public StyleBox BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }
    }

    /// <summary>
    /// A CheckBox that raises Click before its state toggles, so Click handlers read the state
    /// from before the click. CheckedChanged follows the toggle.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        private readonly StyleBox backgroundStyle = new StyleBox();

        public CheckBoxX()
        {
            AutoCheck = false;
        }

        public StyleBox BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// In the radio button style a check box clears the other radio-style check boxes in its
        /// container when it is checked, and a click does not uncheck it.
        /// </summary>
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton)
                Checked = true;
            else
                Checked = !Checked;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control sibling in Parent.Controls)
                {
                    CheckBoxX other = sibling as CheckBoxX;
                    if (other != null && other != this && other.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        other.Checked = false;
                }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>
    /// A TextBox with a border style setting.
    /// </summary>
    public class TextBoxX : TextBox
    {
        private readonly StyleBox border = new StyleBox();

        public StyleBox Border
        {
            get { return border; }
        }
    }

    /// <summary>
    /// A GroupBox whose Text is the caption, with the caption and box styles the designer sets.
    /// The designer leaves out a size left at the default: the laser panel's scan group, docked
    /// left, spans the 350 before its splitter.
    /// </summary>
    public class GroupPanel : GroupBox
    {
        protected override Size DefaultSize
        {
            get { return new Size(350, 100); }
        }

        private readonly StyleBox backgroundStyle = new StyleBox();
        private readonly StyleBox style = new StyleBox();
        private readonly StyleBox captionStyle = new StyleBox();
        private readonly StyleBox styleMouseDown = new StyleBox();
        private readonly StyleBox styleMouseOver = new StyleBox();
        private readonly CaptionBar captionToolbar = new CaptionBar();

        public StyleBox BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public StyleBox Style
        {
            get { return style; }
        }

        public StyleBox CaptionStyle
        {
            get { return captionStyle; }
        }

        public StyleBox StyleMouseDown
        {
            get { return styleMouseDown; }
        }

        public StyleBox StyleMouseOver
        {
            get { return styleMouseOver; }
        }

        public CaptionBar CaptionToolbar
        {
            get { return captionToolbar; }
        }

        public bool CaptionVisible { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    /// <summary>
    /// A ProgressBar that runs as a marquee while IsRunning is set.
    /// </summary>
    public class CircularProgress : ProgressBar
    {
        private readonly StyleBox backgroundStyle = new StyleBox();

        public bool IsRunning
        {
            get { return base.Style == ProgressBarStyle.Marquee; }
            set { base.Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }

        public string ProgressText { get; set; }
        public string ProgressTextFormat { get; set; }
        public Color ProgressTextColor { get; set; }
        public eCircularProgressType ProgressBarType { get; set; }
        public Color ProgressColor { get; set; }
        public new eDotNetBarStyle Style { get; set; }

        public StyleBox BackgroundStyle
        {
            get { return backgroundStyle; }
        }
    }

    /// <summary>
    /// A ComboBox that paints its items itself when set to owner draw.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A plain DataGridView.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>
    /// An on/off switch: a CheckBox shown as a toggle button whose Value is Checked and whose text
    /// is OnText or OffText. ValueChanged follows CheckedChanged.
    /// </summary>
    public class SwitchButton : CheckBox
    {
        private string onText = "ON";
        private string offText = "OFF";

        public event EventHandler ValueChanged;

        public SwitchButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            ShowText();
        }

        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public string OnText
        {
            get { return onText; }
            set
            {
                onText = value;
                ShowText();
            }
        }

        public string OffText
        {
            get { return offText; }
            set
            {
                offText = value;
                ShowText();
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ShowText();
            base.OnCheckedChanged(e);
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void ShowText()
        {
            Text = Checked ? onText : offText;
        }
    }
}

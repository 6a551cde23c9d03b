// Stand-in for the DevComponents.DotNetBar control library: the numeric inputs and combo items of
// the DevComponents.Editors namespace. The inputs are NumericUpDowns whose Value, MinValue and
// MaxValue have the int or double type the program uses; a Value outside the range is clamped.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Styles;

namespace DevComponents.Editors
{
    /// <summary>
    /// A whole-number input. The range starts as the whole int range.
    /// </summary>
    public class IntegerInput : NumericUpDown
    {
        private readonly StyleBox backgroundStyle = new StyleBox();
        private readonly FreeTextButton buttonFreeText = new FreeTextButton();

        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public new int Value
        {
            get { return (int)Math.Round(base.Value); }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }

        public string DisplayFormat { get; set; }
        public bool ShowUpDown { get; set; }
        public bool WatermarkEnabled { get; set; }

        public FreeTextButton ButtonFreeText
        {
            get { return buttonFreeText; }
        }

        public StyleBox BackgroundStyle
        {
            get { return backgroundStyle; }
        }
    }

    /// <summary>
    /// A decimal-number input. The range starts wide (±1e15); DisplayFormat sets how many decimal
    /// places are shown ("##0.0000" shows four). Without a DisplayFormat every decimal of the
    /// value is shown, and at least those of the Increment, so a value taken back from the text
    /// keeps its fractional part.
    /// </summary>
    public class DoubleInput : NumericUpDown
    {
        private const double WideRange = 1e15;
        private readonly StyleBox backgroundStyle = new StyleBox();
        private readonly FreeTextButton buttonFreeText = new FreeTextButton();
        private string displayFormat;

        public DoubleInput()
        {
            Minimum = (decimal)-WideRange;
            Maximum = (decimal)WideRange;
        }

        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = (decimal)Math.Max(MinValue, Math.Min(MaxValue, value)); }
        }

        public double MinValue
        {
            get { return (double)Minimum; }
            set { Minimum = (decimal)value; }
        }

        public double MaxValue
        {
            get { return (double)Maximum; }
            set { Maximum = (decimal)value; }
        }

        public new double Increment
        {
            get { return (double)base.Increment; }
            set
            {
                base.Increment = (decimal)value;
                ShowDecimals();
            }
        }

        public string DisplayFormat
        {
            get { return displayFormat; }
            set
            {
                displayFormat = value;
                int point = value.IndexOf('.');
                DecimalPlaces = point < 0 ? 0 : value.Length - point - 1;
            }
        }

        public bool ShowUpDown { get; set; }

        public FreeTextButton ButtonFreeText
        {
            get { return buttonFreeText; }
        }

        public StyleBox BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            ShowDecimals();
            base.OnValueChanged(e);
        }

        /// <summary>
        /// Mono's NumericUpDown leaves ChangingText set when a rewrite leaves the text as it was,
        /// as ShowDecimals' does; the user's next keystroke would then not count as an edit.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }

        private void ShowDecimals()
        {
            if (displayFormat == null)
            {
                DecimalPlaces = Math.Max(Scale(base.Increment), Scale(base.Value));
            }
        }

        /// <summary>
        /// The number of decimal places a decimal holds: 2 for 1.25.
        /// </summary>
        private static int Scale(decimal value)
        {
            return (decimal.GetBits(value)[3] >> 16) & 0xFF;
        }
    }

    /// <summary>
    /// An item of a combo box, shown by its Text.
    /// </summary>
    public class ComboItem : Component
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

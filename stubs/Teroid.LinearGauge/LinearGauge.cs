// Stand-in for the Teroid.LinearGauge control: a horizontal gauge that paints its Value as a bar
// from 0 to MaxValue, with the header text above and the footer text below. The index, needle and
// shading settings are only kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Teroid.LinearGauge
{
    public enum TextAlignments
    {
        Centre
    }

    public enum IndexAlignments
    {
        Centre
    }

    public enum NeedleAlignments
    {
        Centre
    }

    public enum NeedleShapes
    {
        Triangle
    }

    public enum ZOrders
    {
        BehindBar
    }

    #region Format objects

    public class GaugeTextFormat
    {
        public TextAlignments Alignment { get; set; }
        public Color Color { get; set; }
        public Font Font { get; set; }
        public bool Visible { get; set; }
    }

    public class GaugeIndexFormat
    {
        public IndexAlignments Alignment { get; set; }
        public Color Color { get; set; }
        public float Interval { get; set; }
        public int LengthPct { get; set; }
        public float Thickness { get; set; }
        public bool Visible { get; set; }
        public ZOrders ZOrder { get; set; }
    }

    public class GaugeBarFormat
    {
        public Color Color { get; set; }
        public Color HighlightColor { get; set; }
        public int Opacity { get; set; }
    }

    public class GaugeNeedleFormat
    {
        public NeedleAlignments Alignment { get; set; }
        public Color Color { get; set; }
        public Color HighlightColor { get; set; }
        public int LengthPct { get; set; }
        public int Opacity { get; set; }
        public NeedleShapes Shape { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// Room left around the gauge: the header is drawn in the top spacing, the footer in the
    /// bottom one.
    /// </summary>
    public class GaugeSpacings
    {
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
    }

    #endregion

    public class LinearGauge : Control
    {
        private readonly GaugeTextFormat headerTextFormat = new GaugeTextFormat { Color = Color.Black, Visible = true };
        private readonly GaugeTextFormat footerTextFormat = new GaugeTextFormat { Color = Color.Black, Visible = true };
        private readonly GaugeTextFormat indexNumbersTextFormat = new GaugeTextFormat();
        private readonly GaugeIndexFormat majorIndexFormat = new GaugeIndexFormat();
        private readonly GaugeIndexFormat minorIndexFormat = new GaugeIndexFormat();
        private readonly GaugeIndexFormat zeroIndexFormat = new GaugeIndexFormat();
        private readonly GaugeBarFormat barFormat = new GaugeBarFormat { Color = Color.Blue, Opacity = 255 };
        private readonly GaugeNeedleFormat needleFormat = new GaugeNeedleFormat();
        private readonly GaugeSpacings spacings = new GaugeSpacings { Top = 20, Bottom = 20, Left = 10, Right = 10 };
        private float value;
        private float maxValue = 100F;
        private string headerText;
        private string footerText;
        private Color gaugeBackColor = Color.White;

        public LinearGauge()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public float Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        public float MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                Invalidate();
            }
        }

        public string HeaderText
        {
            get { return headerText; }
            set
            {
                headerText = value;
                Invalidate();
            }
        }

        public string FooterText
        {
            get { return footerText; }
            set
            {
                footerText = value;
                Invalidate();
            }
        }

        public Color GaugeBackColor
        {
            get { return gaugeBackColor; }
            set
            {
                gaugeBackColor = value;
                Invalidate();
            }
        }

        public string LicenceKey { get; set; }
        public Color BackShadingColor { get; set; }
        public Color GaugeBackShadingColor { get; set; }

        public GaugeTextFormat HeaderTextFormat
        {
            get { return headerTextFormat; }
        }

        public GaugeTextFormat FooterTextFormat
        {
            get { return footerTextFormat; }
        }

        public GaugeTextFormat IndexNumbersTextFormat
        {
            get { return indexNumbersTextFormat; }
        }

        public GaugeIndexFormat MajorIndexFormat
        {
            get { return majorIndexFormat; }
        }

        public GaugeIndexFormat MinorIndexFormat
        {
            get { return minorIndexFormat; }
        }

        public GaugeIndexFormat ZeroIndexFormat
        {
            get { return zeroIndexFormat; }
        }

        public GaugeBarFormat BarFormat
        {
            get { return barFormat; }
        }

        public GaugeNeedleFormat NeedleFormat
        {
            get { return needleFormat; }
        }

        public GaugeSpacings Spacings
        {
            get { return spacings; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle gauge = Rectangle.FromLTRB(spacings.Left, spacings.Top, Width - spacings.Right, Height - spacings.Bottom);
            if (gauge.Width <= 0 || gauge.Height <= 0)
            {
                return;
            }
            using (SolidBrush back = new SolidBrush(gaugeBackColor))
            {
                e.Graphics.FillRectangle(back, gauge);
            }
            // The bar covers the share of the gauge that Value is of MaxValue, held to 0..MaxValue.
            float share = maxValue > 0 ? Math.Max(0F, Math.Min(1F, value / maxValue)) : 0F;
            Rectangle bar = new Rectangle(gauge.Left, gauge.Top, (int)(gauge.Width * share), gauge.Height);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(barFormat.Opacity, barFormat.Color)))
            {
                e.Graphics.FillRectangle(brush, bar);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, gauge);
            DrawText(e.Graphics, headerText, headerTextFormat, new Rectangle(0, 0, Width, spacings.Top));
            DrawText(e.Graphics, footerText, footerTextFormat, new Rectangle(0, gauge.Bottom, Width, spacings.Bottom));
        }

        private void DrawText(Graphics graphics, string text, GaugeTextFormat format, Rectangle area)
        {
            if (!format.Visible)
            {
                return;
            }
            TextRenderer.DrawText(graphics, text, format.Font ?? Font, area, format.Color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

// Stand-in for the DevComponents.DotNetBar control library: labels, panels, the expandable panel
// and splitter, and the balloon tip. Each is the plain Windows Forms control it resembles; the
// panel colours paint, the expandable panel collapses to its title bar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar.Styles;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A Label whose TextAlignment sets the horizontal part of TextAlign.
    /// </summary>
    public class LabelX : Label
    {
        // ContentAlignment values are bits: one per row (top, middle, bottom) in each column.
        private const int LeftColumn = 0x111;
        private const int CenterColumn = 0x222;
        private const int RightColumn = 0x444;

        /// <summary>
        /// BackgroundStyle is only held here and nothing paints from it, whereas DotNetBar's LabelX
        /// draws its background and border from this style.
        /// </summary>
        private readonly StyleBox backgroundStyle = new StyleBox();

        public StyleBox BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        /// <summary>
        /// WordWrap is only stored and has no effect in this stub; in DotNetBar's LabelX it decides
        /// whether the text wraps.
        /// </summary>
        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get
            {
                int align = (int)TextAlign;
                if ((align & LeftColumn) != 0)
                {
                    return StringAlignment.Near;
                }
                return (align & CenterColumn) != 0 ? StringAlignment.Center : StringAlignment.Far;
            }
            set
            {
                int align = (int)TextAlign;
                // Spread the current row over all three columns, then keep the chosen column.
                int row = (align & 0x7) != 0 ? 0x7 : (align & 0x70) != 0 ? 0x70 : 0x700;
                int column = value == StringAlignment.Near ? LeftColumn : value == StringAlignment.Center ? CenterColumn : RightColumn;
                TextAlign = (ContentAlignment)(row & column);
            }
        }
    }

    /// <summary>
    /// A Panel that paints its Style's BackColor1 to BackColor2 gradient when one is set.
    /// </summary>
    public class PanelEx : Panel
    {
        private readonly PanelStyle style = new PanelStyle();

        /// <summary>
        /// These three are only stored and never used in painting here, unlike DotNetBar's PanelEx,
        /// which draws with them.
        /// </summary>
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }

        public PanelStyle Style
        {
            get { return style; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color color1 = style.BackColor1.Color;
            Color color2 = style.BackColor2.Color.IsEmpty ? color1 : style.BackColor2.Color;
            if (color1.IsEmpty || ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, color1, color2, style.GradientAngle))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }

    #region Expandable panel

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(bool newExpandedValue)
        {
            NewExpandedValue = newExpandedValue;
        }

        public bool NewExpandedValue { get; private set; }
    }

    /// <summary>
    /// A Panel with a title bar. Clicking the title bar (or setting Expanded) collapses the panel
    /// to the title bar's height or expands it back, and raises ExpandedChanged. Child controls are
    /// laid out below the title bar.
    /// </summary>
    public class ExpandablePanel : Panel
    {
        private readonly PanelStyle style = new PanelStyle();
        private readonly PanelStyle titleStyle = new PanelStyle();
        private bool expanded = true;
        private bool hideControlsWhenCollapsed;
        private int titleHeight = 26;
        private int expandedHeight;
        private string titleText;

        public event ExpandChangeEventHandler ExpandedChanged;

        public ExpandablePanel()
        {
            expandedHeight = Height;
            ResizeRedraw = true;
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public Rectangle ExpandedBounds { get; set; }

        public PanelStyle Style
        {
            get { return style; }
        }

        public PanelStyle TitleStyle
        {
            get { return titleStyle; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded)
                {
                    return;
                }
                if (!value)
                {
                    expandedHeight = Height;
                }
                expanded = value;
                // While collapsed, SetBoundsCore holds the title height and keeps the height asked
                // for; expanding gives that height back.
                Height = expandedHeight;
                UpdateControlsVisibility();
                Invalidate();
                OnExpandedChanged(new ExpandedChangeEventArgs(value));
            }
        }

        public bool HideControlsWhenCollapsed
        {
            get { return hideControlsWhenCollapsed; }
            set
            {
                hideControlsWhenCollapsed = value;
                UpdateControlsVisibility();
            }
        }

        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                titleHeight = value;
                if (!expanded)
                {
                    Height = expandedHeight;
                }
                PerformLayout();
                Invalidate();
            }
        }

        public string TitleText
        {
            get { return titleText; }
            set
            {
                titleText = value;
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle area = base.DisplayRectangle;
                return new Rectangle(area.X, area.Y + titleHeight, area.Width, Math.Max(0, area.Height - titleHeight));
            }
        }

        protected virtual void OnExpandedChanged(ExpandedChangeEventArgs e)
        {
            if (ExpandedChanged != null)
            {
                ExpandedChanged(this, e);
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!expanded)
            {
                if ((specified & BoundsSpecified.Height) != 0)
                {
                    expandedHeight = height;
                }
                height = titleHeight;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (hideControlsWhenCollapsed)
            {
                e.Control.Visible = expanded;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < titleHeight)
            {
                Expanded = !expanded;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, Width, titleHeight);
            // The title bar always uses the system caption colours and TitleStyle is ignored,
            // unlike DotNetBar, where TitleStyle sets how the title is drawn.
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, title);
            TextRenderer.DrawText(e.Graphics, titleText, Font, title, SystemColors.ActiveCaptionText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // A triangle at the right: pointing up when expanded, down when collapsed.
            int x = Width - 14;
            int y = titleHeight / 2;
            int tip = expanded ? -3 : 3;
            Point[] arrow = { new Point(x - 4, y - tip), new Point(x + 4, y - tip), new Point(x, y + tip) };
            e.Graphics.FillPolygon(SystemBrushes.ActiveCaptionText, arrow);
        }

        private void UpdateControlsVisibility()
        {
            if (!hideControlsWhenCollapsed)
            {
                return;
            }
            foreach (Control control in Controls)
            {
                control.Visible = expanded;
            }
        }
    }

    /// <summary>
    /// A Splitter with the colour settings the designer gives it.
    /// </summary>
    public class ExpandableSplitter : Splitter
    {
        /// <summary>
        /// This stub never collapses or expands ExpandableControl and only stores the colour and
        /// scheme-part settings below, while DotNetBar's ExpandableSplitter collapses that control
        /// when its expand part is clicked and paints with those colours.
        /// </summary>
        public Control ExpandableControl { get; set; }
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; }
        public Color ExpandFillColor { get; set; }
        public Color ExpandLineColor { get; set; }
        public Color GripDarkColor { get; set; }
        public Color GripLightColor { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public Color HotExpandFillColor { get; set; }
        public Color HotExpandLineColor { get; set; }
        public Color HotGripDarkColor { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }

    #endregion

    /// <summary>
    /// A ToolTip set and cleared per control.
    /// </summary>
    public class BalloonTip : ToolTip
    {
        public BalloonTip()
        {
        }

        public BalloonTip(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// IsBalloon is left at false, so the text shows as a plain rectangular tooltip, unlike
        /// DotNetBar's BalloonTip, which draws a balloon-shaped tip.
        /// </summary>
        public void SetBalloonText(Control control, string text)
        {
            SetToolTip(control, text);
        }

        public void Remove(Control control)
        {
            SetToolTip(control, null);
        }
    }
}

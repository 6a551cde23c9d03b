// Stand-in for the DevComponents.DotNetBar control library: the style objects reached through
// property chains (BackgroundStyle, Style, TitleStyle, CaptionToolbar, ButtonFreeText). The program
// never names these types, so they live in their own namespace; they only hold what is set on them.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Styles
{
    /// <summary>
    /// Box style of a control: background, borders, corners and text colour.
    /// </summary>
    public class StyleBox
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>
    /// A colour given either directly or as a part of the colour scheme.
    /// </summary>
    public class SchemeColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>
    /// Style of a panel: gradient background (BackColor1 to BackColor2), border and text colour.
    /// </summary>
    public class PanelStyle
    {
        private readonly SchemeColor backColor1 = new SchemeColor();
        private readonly SchemeColor backColor2 = new SchemeColor();
        private readonly SchemeColor borderColor = new SchemeColor();
        private readonly SchemeColor foreColor = new SchemeColor();

        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get { return backColor1; } }
        public SchemeColor BackColor2 { get { return backColor2; } }
        public SchemeColor BorderColor { get { return borderColor; } }
        public SchemeColor ForeColor { get { return foreColor; } }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>
    /// One part (title or toolbar) of a group panel's caption bar.
    /// </summary>
    public class CaptionBarPart
    {
        private readonly StyleBox backgroundStyle = new StyleBox();
        private readonly StyleBox styleMouseDown = new StyleBox();
        private readonly StyleBox styleMouseOver = new StyleBox();

        public Color BackColor { get; set; }
        public StyleBox BackgroundStyle { get { return backgroundStyle; } }
        public StyleBox StyleMouseDown { get { return styleMouseDown; } }
        public StyleBox StyleMouseOver { get { return styleMouseOver; } }
    }

    /// <summary>
    /// The caption bar of a group panel.
    /// </summary>
    public class CaptionBar
    {
        private readonly CaptionBarPart titlePanel = new CaptionBarPart();
        private readonly CaptionBarPart toolbar = new CaptionBarPart();

        public bool AntiAlias { get; set; }
        public Color BackColor { get; set; }
        public ImageList Images { get; set; }
        public bool SplitButtonsVisible { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool Visible { get; set; }
        public CaptionBarPart TitlePanel { get { return titlePanel; } }
        public CaptionBarPart Toolbar { get { return toolbar; } }
    }

    /// <summary>
    /// The free-text button of a numeric input.
    /// </summary>
    public class FreeTextButton
    {
        public eShortcut Shortcut { get; set; }
    }
}

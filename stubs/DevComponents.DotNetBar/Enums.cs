// Stand-in for the DevComponents.DotNetBar control library: the enums the program's designer and
// logic code name, with only the members they use.
using System;

namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square,
        Rounded
    }

    public enum eShortcut
    {
        F2
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        OfficeXP,
        Office2003,
        Office2007,
        Office2010
    }

    public enum eBorderType
    {
        SingleLine,
        Etched,
        Raised
    }

    public enum eColorSchemePart
    {
        PanelText,
        PanelBorder,
        PanelBackground,
        PanelBackground2,
        BarBackground,
        BarBackground2,
        BarDockedBorder,
        BarText,
        MenuBackground,
        MenuText,
        MenuBorder,
        ItemText,
        ItemPressedBackground,
        ItemPressedBackground2
    }

    public enum eButtonColor
    {
        OrangeWithBackground,
        Flat,
        BlueWithBackground,
        BlueOrb
    }

    public enum eCheckBoxStyle
    {
        CheckBox,
        RadioButton
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center
    }

    public enum eStyle
    {
        Office2007Silver,
        Office2007Blue,
        Metro
    }

    [Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Bottom = 4
    }

    public enum eTabStripStyle
    {
        Office2010
    }

    public enum eTabLayoutType
    {
        SingleLine
    }

    public enum eSplitterStyle
    {
        Office2007
    }

    public enum eSliderLabelPosition
    {
        Left,
        Right
    }

    public enum eCircularProgressType
    {
        Donut
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme
    {
        Silver
    }
}

// Stand-in for DevComponents DotNetBar: only the members this project uses.
using System;

namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square,
        Rounded
    }

    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        Office2007
    }

    public enum eButtonColor
    {
        BlueWithBackground,
        OrangeWithBackground,
        Office2007WithBackground,
        Orange
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eBorderType
    {
        None,
        SingleLine
    }

    [Flags]
    public enum eBorderSide
    {
        None = 0,
        Left = 1,
        Right = 2,
        Bottom = 4
    }

    public enum eButtonTextAlignment
    {
        Right
    }

    public enum eButtonAlignment
    {
        Left
    }

    public enum eMenuVisibility
    {
        VisibleAlways
    }

    public enum eSideBarAppearance
    {
        Flat
    }

    public enum eSuperTabStyle
    {
        WinMediaPlayer12
    }

    public enum eTabLayoutType
    {
        FixedWithNavigationBox
    }

    public enum eButtonStyle
    {
        ImageAndText
    }
}

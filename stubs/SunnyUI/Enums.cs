// Stand-in for the Sunny.UI control library, which is not served here: only the members this program uses, on plain WinForms controls.
using System;

namespace Sunny.UI
{
    /// <summary>Colour theme of a button. Custom (the default) paints with the stand-in's blue.</summary>
    public enum UIStyle { Custom, Green, Red, Gray }

    /// <summary>Which corners are rounded. Kept only; the stand-in paints square corners.</summary>
    [Flags]
    public enum UICornerRadiusSides { None = 0, RightTop = 2, RightBottom = 4 }

    /// <summary>DropDown (the default) lets the user type; DropDownList only picks an item.</summary>
    public enum UIDropDownStyle { DropDown, DropDownList }
}

namespace Sunny.UI.Win32
{
    // One file imports this namespace and uses nothing from it; C# needs the namespace to exist.
    internal static class Win32Namespace { }
}

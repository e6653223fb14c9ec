// Stand-in for the FontAwesome.Sharp icon-font library, which no registry here serves:
// an IconButton that holds its icon settings and draws no glyph.
namespace FontAwesome.Sharp;

public enum IconChar
{
    Copy,
    Rocket,
    Rotate,
    Heart,
    ScrewdriverWrench
}

public enum IconFont
{
    Auto
}

public class IconButton : Button
{
    public IconChar IconChar { get; set; }

    public Color IconColor { get; set; }

    public IconFont IconFont { get; set; }

    public int IconSize { get; set; }
}

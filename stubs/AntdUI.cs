// Stand-in for the AntdUI library, which no registry here serves: only the theme settings that Form1 sets.
namespace AntdUI;

public static class Config
{
    public static bool IsDark { get; set; }
}

public enum Colour
{
    Primary
}

public static class Style
{
    private static readonly Dictionary<Colour, Color> Colours = new();

    public static void Set(Colour colour, Color value) => Colours[colour] = value;
}

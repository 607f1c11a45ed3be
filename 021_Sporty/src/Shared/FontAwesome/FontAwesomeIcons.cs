using GarmeRen.Extensions;

namespace FontAwesome;

/// <summary>
/// FontAwesome glyphs that the app names, and a look-up from an icon name ("fas fa-home",
/// "fa-home" or "home") to its glyph.
/// </summary>
public static class FontAwesomeIcons
{
    public const string Check = "\uf00c";
    public const string ChevronDown = "\uf078";
    public const string ChevronLeftSolid = "\uf053";
    public const string ChevronRightSolid = "\uf054";
    public const string Envelope = "\uf0e0";
    public const string ExclamationTriangle = "\uf071";
    public const string Home = "\uf015";
    public const string SquarePhone = "\uf098";
    public const string User = "\uf007";
    public const string Xmark = "\uf00d";

    private static readonly Dictionary<string, string> Icons = new(StringComparer.InvariantCultureIgnoreCase)
    {
        ["check"] = Check,
        ["chevron-down"] = ChevronDown,
        ["chevron-left"] = ChevronLeftSolid,
        ["chevron-right"] = ChevronRightSolid,
        ["envelope"] = Envelope,
        ["exclamation-triangle"] = ExclamationTriangle,
        ["home"] = Home,
        ["phone-square"] = SquarePhone,
        ["square-phone"] = SquarePhone,
        ["user"] = User,
        ["xmark"] = Xmark,
    };

    /// <summary>
    /// The glyph for the icon name, or null when the name is not known here.
    /// </summary>
    public static string Find(string name) => FindOrDefault(name, null);

    public static string FindOrDefault(string name, string defaultValue)
    {
        var key = name.Contains("fa-", StringComparison.InvariantCultureIgnoreCase) ? name.FontAwesomeName() : name;
        return key != null && Icons.TryGetValue(key.Trim(), out var glyph) ? glyph : defaultValue;
    }
}

/// <summary>
/// Glyphs of the solid FontAwesome font that the XAML names.
/// </summary>
public static class FontAwesomeSolid
{
    public const string Xmark = FontAwesomeIcons.Xmark;
}

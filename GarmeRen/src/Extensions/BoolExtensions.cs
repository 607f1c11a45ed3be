namespace GarmeRen.Extensions;

public static class BoolExtensions
{
    /// <summary>
    /// Reads better than a leading ! at the end of a long chain, e.g. list.Any().Not().
    /// </summary>
    public static bool Not(this bool value) => !value;
}

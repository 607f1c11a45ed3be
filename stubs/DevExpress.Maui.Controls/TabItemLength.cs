// Part of the DevExpress.Maui.Controls stand-in: a tab header's width or height: a length in device-independent units, Auto (its
// content's size) or Star (a share of the panel).
namespace DevExpress.Maui.Controls;

public readonly struct TabItemLength
{
    public TabItemLength(double value) : this(value, false, false) { }

    TabItemLength(double value, bool isStar, bool isAuto) => (Value, IsStar, IsAuto) = (value, isStar, isAuto);

    public double Value { get; }
    public bool IsStar { get; }
    public bool IsAuto { get; }

    public static TabItemLength Star => new(1, true, false);
    public static TabItemLength Auto => new(0, false, true);
}

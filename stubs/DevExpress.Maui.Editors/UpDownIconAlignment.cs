// Part of the DevExpress.Maui.Editors stand-in: where NumericEdit shows its up and down icons.
namespace DevExpress.Maui.Editors;

public enum UpDownIconAlignment
{
    Start,
    End,
    Both
}

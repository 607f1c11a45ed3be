// Part of the DevExpress.Maui.Editors stand-in: the editors' actual appearance that 009's wrappers read: the stand-in has no theme, so
// it is the editor's own settings, a state's colour falling back to the plain one.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public class EditBaseActualAppearance
{
    readonly EditBase edit;

    public EditBaseActualAppearance(EditBase edit)
    {
        this.edit = edit;
    }

    public Color IconColor => edit.IconColor;
    public Color DisabledIconColor => edit.DisabledIconColor ?? edit.IconColor;
    public IconVisibility ClearIconVisibility => edit.ClearIconVisibility;
    public Color AffixColor => edit.AffixColor;
    public Color DisabledAffixColor => edit.DisabledAffixColor ?? edit.AffixColor;
    public double AffixIndent => edit.AffixIndent;
    public double AffixFontSize => edit.AffixFontSize;
}

public class DateEditActualAppearance : EditBaseActualAppearance
{
    readonly DateEdit edit;

    public DateEditActualAppearance(DateEdit edit) : base(edit)
    {
        this.edit = edit;
    }

    public Color DateIconColor => edit.DateIconColor ?? IconColor;
}

public class TimeEditActualAppearance : EditBaseActualAppearance
{
    readonly TimeEdit edit;

    public TimeEditActualAppearance(TimeEdit edit) : base(edit)
    {
        this.edit = edit;
    }

    public Color TimeIconColor => edit.TimeIconColor ?? IconColor;
}

public class NumericEditActualAppearance : EditBaseActualAppearance
{
    readonly NumericEdit edit;

    public NumericEditActualAppearance(NumericEdit edit) : base(edit)
    {
        this.edit = edit;
    }

    public Color UpIconColor => edit.UpIconColor ?? IconColor;
    public Color DownIconColor => edit.DownIconColor ?? IconColor;
}

public class ItemsEditBaseActualAppearance : EditBaseActualAppearance
{
    public ItemsEditBaseActualAppearance(ItemsEditBase edit) : base(edit)
    {
    }
}

public class AutoCompleteEditActualAppearance : ItemsEditBaseActualAppearance
{
    readonly AutoCompleteEdit edit;

    public AutoCompleteEditActualAppearance(AutoCompleteEdit edit) : base(edit)
    {
        this.edit = edit;
    }

    public Color SubmitIconColor => edit.SubmitIconColor ?? IconColor;
    public Color DropDownItemTextColor => edit.DropDownItemTextColor;
    public Color DropDownSelectedItemTextColor => edit.DropDownSelectedItemTextColor ?? edit.DropDownItemTextColor;
}

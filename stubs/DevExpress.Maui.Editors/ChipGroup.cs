// Part of the DevExpress.Maui.Editors stand-in: the chip groups that 009's chip group wrappers show with the Android chip group: the
// group's chips, and the input chip group's editor for a new chip, with their actual appearance (the stand-in has no theme: the
// group's own settings).
using System.Collections.ObjectModel;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors;

public class ChipGroup : View, IDXViewController
{
    ChipGroupActualAppearance actualAppearance;

    public IList<Chip> Chips { get; } = new ObservableCollection<Chip>();

    public ChipGroupActualAppearance ActualAppearance => actualAppearance ??= CreateActualAppearance();

    protected virtual ChipGroupActualAppearance CreateActualAppearance() => new ChipGroupActualAppearance(this);

    public event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
}

public class InputChipGroup : ChipGroup
{
    public static readonly BindableProperty EditorMinimumWidthProperty = BindableProperty.Create(nameof(EditorMinimumWidth), typeof(double), typeof(InputChipGroup), 0d);
    public double EditorMinimumWidth { get => (double)GetValue(EditorMinimumWidthProperty); set => SetValue(EditorMinimumWidthProperty, value); }
    public static readonly BindableProperty EditorMinimumHeightProperty = BindableProperty.Create(nameof(EditorMinimumHeight), typeof(double), typeof(InputChipGroup), 0d);
    public double EditorMinimumHeight { get => (double)GetValue(EditorMinimumHeightProperty); set => SetValue(EditorMinimumHeightProperty, value); }

    protected override ChipGroupActualAppearance CreateActualAppearance() => new InputChipGroupActualAppearance(this);
}

public class ChipGroupActualAppearance
{
    public ChipGroupActualAppearance(ChipGroup chipGroup)
    {
    }
}

public class InputChipGroupActualAppearance : ChipGroupActualAppearance
{
    readonly InputChipGroup chipGroup;

    public InputChipGroupActualAppearance(InputChipGroup chipGroup) : base(chipGroup)
    {
        this.chipGroup = chipGroup;
    }

    public double EditorMinimumWidth => chipGroup.EditorMinimumWidth;
    public double EditorMinimumHeight => chipGroup.EditorMinimumHeight;
}

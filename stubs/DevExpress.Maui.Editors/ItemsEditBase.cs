// Part of the DevExpress.Maui.Editors stand-in: the editors with a drop-down list of items (AutoCompleteEdit) that 009's ItemsEditBaseWrapper and
// AutoCompleteEditWrapper show with the Android editors.
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public abstract class ItemsEditBase : EditBase
{
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(System.Collections.IEnumerable), typeof(ItemsEditBase));
    public System.Collections.IEnumerable ItemsSource { get => (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsEditBase));
    public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(ItemsEditBase), propertyChanged: (b, o, n) => ((ItemsEditBase)b).OnSelectedItemChanged());
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public static readonly BindableProperty KeepFocusOnItemSelectionProperty = BindableProperty.Create(nameof(KeepFocusOnItemSelection), typeof(bool), typeof(ItemsEditBase), false);
    public bool KeepFocusOnItemSelection { get => (bool)GetValue(KeepFocusOnItemSelectionProperty); set => SetValue(KeepFocusOnItemSelectionProperty, value); }

    public event EventHandler SelectionChanged;
    public event EventHandler SelectedItemChanged;

    // The item template that the drop-down list's items take: the editor's own, or a text cell with the item's text.
    internal DataTemplate CollectionViewItemTemplate { get; private set; }

    internal void UpdateCollectionViewItemTemplate(bool force)
    {
        if (force || CollectionViewItemTemplate == null || CollectionViewItemTemplate != ItemTemplate)
            CollectionViewItemTemplate = ItemTemplate ?? new DataTemplate(() => {
                var label = new Label();
                label.SetBinding(Label.TextProperty, ".");
                return label;
            });
    }

    void OnSelectedItemChanged()
    {
        SelectionChanged?.Invoke(this, EventArgs.Empty);
        SelectedItemChanged?.Invoke(this, EventArgs.Empty);
    }

    protected override EditBaseActualAppearance CreateActualAppearance() => new ItemsEditBaseActualAppearance(this);
}

// The text that the editor shows for an item.
public interface IItemFormatter
{
    string Format(object item);
}

public class AutoCompleteEdit : ItemsEditBase, IAutoCompleteEditController
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(AutoCompleteEdit));
    /// <summary>
    /// This Text property has no change callback here, while in DevExpress, AutoCompleteEdit raises
    /// TextChanged with the reason for the change whenever its text changes.
    /// </summary>
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public static readonly BindableProperty ItemFormatterProperty = BindableProperty.Create(nameof(ItemFormatter), typeof(IItemFormatter), typeof(AutoCompleteEdit));
    public IItemFormatter ItemFormatter { get => (IItemFormatter)GetValue(ItemFormatterProperty); set => SetValue(ItemFormatterProperty, value); }
    public static readonly BindableProperty SubmitIconProperty = CreateIconProperty(nameof(SubmitIcon), typeof(AutoCompleteEdit), IconType.Submit);
    public ImageSource SubmitIcon { get => (ImageSource)GetValue(SubmitIconProperty); set => SetValue(SubmitIconProperty, value); }
    public static readonly BindableProperty SubmitIconVisibilityProperty = BindableProperty.Create(nameof(SubmitIconVisibility), typeof(IconVisibility), typeof(AutoCompleteEdit), IconVisibility.Auto);
    public IconVisibility SubmitIconVisibility { get => (IconVisibility)GetValue(SubmitIconVisibilityProperty); set => SetValue(SubmitIconVisibilityProperty, value); }
    public static readonly BindableProperty SubmitIconColorProperty = BindableProperty.Create(nameof(SubmitIconColor), typeof(Color), typeof(AutoCompleteEdit));
    public Color SubmitIconColor { get => (Color)GetValue(SubmitIconColorProperty); set => SetValue(SubmitIconColorProperty, value); }
    public static readonly BindableProperty CursorPositionProperty = BindableProperty.Create(nameof(CursorPosition), typeof(int), typeof(AutoCompleteEdit), 0);
    public int CursorPosition { get => (int)GetValue(CursorPositionProperty); set => SetValue(CursorPositionProperty, value); }
    public static readonly BindableProperty SelectionStartProperty = BindableProperty.Create(nameof(SelectionStart), typeof(int), typeof(AutoCompleteEdit), 0);
    public int SelectionStart { get => (int)GetValue(SelectionStartProperty); set => SetValue(SelectionStartProperty, value); }
    public static readonly BindableProperty SelectionLengthProperty = BindableProperty.Create(nameof(SelectionLength), typeof(int), typeof(AutoCompleteEdit), 0);
    public int SelectionLength { get => (int)GetValue(SelectionLengthProperty); set => SetValue(SelectionLengthProperty, value); }
    public static readonly BindableProperty DropDownItemTextColorProperty = BindableProperty.Create(nameof(DropDownItemTextColor), typeof(Color), typeof(AutoCompleteEdit));
    public Color DropDownItemTextColor { get => (Color)GetValue(DropDownItemTextColorProperty); set => SetValue(DropDownItemTextColorProperty, value); }
    public static readonly BindableProperty DropDownSelectedItemTextColorProperty = BindableProperty.Create(nameof(DropDownSelectedItemTextColor), typeof(Color), typeof(AutoCompleteEdit));
    public Color DropDownSelectedItemTextColor { get => (Color)GetValue(DropDownSelectedItemTextColorProperty); set => SetValue(DropDownSelectedItemTextColorProperty, value); }

    protected override EditBaseActualAppearance CreateActualAppearance() => new AutoCompleteEditActualAppearance(this);
}

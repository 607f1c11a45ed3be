// Part of the DevExpress.Maui.Editors stand-in: the data form that 009's DataFormWrapper shows with the Android data form: an object
// (DataObject) edited through items, one per field (read and written through the object's property of that name), in groups by name.
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.DataForm.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm;

public class DataFormView : View, IDXViewController
{
    public static readonly BindableProperty DataObjectProperty = BindableProperty.Create(nameof(DataObject), typeof(object), typeof(DataFormView));
    public object DataObject { get => GetValue(DataObjectProperty); set => SetValue(DataObjectProperty, value); }

    public IList<DataFormItem> Items { get; } = new List<DataFormItem>();

    // The Android form while it shows this data form (set by DataFormWrapper).
    internal DataFormNativeBridge NativeForm { get; private set; }

    internal void SetNativeForm(DataFormNativeBridge nativeForm) => NativeForm = nativeForm;

    public event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
}

public class DataFormItem : BindableObject
{
    public string FieldName { get; set; }
    public string GroupName { get; set; }
    public bool IsReadOnly { get; set; }

    // The MAUI editor that the form shows for the field.
    public View InnerEditor { get; set; }

    internal DataFormView DataForm { get; set; }

    public object GetValue() => DataForm?.DataObject?.GetType().GetProperty(FieldName)?.GetValue(DataForm.DataObject);

    internal void PostValue(object value)
    {
        var property = DataForm?.DataObject?.GetType().GetProperty(FieldName);
        if (property == null || !property.CanWrite || IsReadOnly)
            return;
        var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        property.SetValue(DataForm.DataObject, value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type));
    }

    public virtual void ConfigureEditor(View editor)
    {
        if (editor != null)
            editor.IsEnabled = !IsReadOnly;
    }
}

public class DataFormGroup : BindableObject
{
    public static readonly BindableProperty IsCollapsedProperty = BindableProperty.Create(nameof(IsCollapsed), typeof(bool), typeof(DataFormGroup), false);
    public bool IsCollapsed { get => (bool)GetValue(IsCollapsedProperty); set => SetValue(IsCollapsedProperty, value); }

    public string Name { get; internal set; }
    public IList<DataFormItem> Items { get; } = new List<DataFormItem>();

    // A value that the platform view reports (a group collapsed there).
    internal void SetValueCore(BindableProperty property, object value) => SetValue(property, value);
}

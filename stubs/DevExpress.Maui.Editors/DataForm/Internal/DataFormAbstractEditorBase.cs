// Part of the DevExpress.Maui.Editors stand-in: the base of the data form's editors (009's DataFormEditorBase, which hosts a MAUI
// editor): its item, its Android view, and the editor's value posted to the item's field when it changes or the editor loses focus.
using System.ComponentModel;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm.Internal;

abstract class DataFormAbstractEditorBase : Java.Lang.Object
{
    protected DataFormAbstractEditorBase(DataFormView dataForm, DataFormItem item)
    {
        DataForm = dataForm;
        Item = item;
    }

    protected DataFormView DataForm { get; }
    public DataFormItem Item { get; }
    public virtual global::Android.Views.View View => null;
    public virtual global::DevExpress.Android.Editors.EditBase Edit => null;

    // Shows a message about a value that can't be posted (null: no one shows it).
    protected Action<string> EditorErrorProvider { get; set; }

    protected abstract string EditorValuePropertyName { get; }
    protected abstract Element PropertyChangedTarget { get; }
    protected abstract object GetEditorValue();
    protected abstract void ResetEditorValueCore();
    public abstract void Configure();

    protected void OnEditorLostFocus(object sender, FocusEventArgs e) => PostEditorValue();

    protected void OnEditorPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == EditorValuePropertyName)
            PostEditorValue();
    }

    void PostEditorValue()
    {
        try
        {
            Item.PostValue(GetEditorValue());
        }
        catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
        {
            EditorErrorProvider?.Invoke(ex.Message);
            ResetEditorValueCore();
        }
    }
}

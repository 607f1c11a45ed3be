// Part of the DevExpress.Maui.Editors stand-in: what the Android auto-complete editor (009's AutoCompleteEditWrapper) asks of the list
// it drops down: whether the editor has a value, its items, the selected item's text, clearing it.
using Android.Content;
using DevExpress.Android.Editors.Popupmanagers;
using AView = Android.Views.View;

namespace DevExpress.Maui.Editors.Android.Internal;

class AutoCompleteCollectionViewOwnerWrapper : Java.Lang.Object, ICollectionViewOwner
{
    readonly AutoCompleteEdit edit;

    public AutoCompleteCollectionViewOwnerWrapper(AutoCompleteEdit edit, Context context)
    {
        this.edit = edit;
    }

    // No list view is made here: the drop-down shows nothing on the Android side.
    public AView CollectionView => null;
    public bool HasValue => edit.SelectedItem != null || !string.IsNullOrEmpty(edit.Text);
    public bool IsDataSourceEmpty => edit.ItemsSource == null || !edit.ItemsSource.GetEnumerator().MoveNext();
    public Java.Lang.ICharSequence SelectedItemTextFormatted =>
        edit.SelectedItem == null ? null : new Java.Lang.String(edit.ItemFormatter?.Format(edit.SelectedItem) ?? edit.SelectedItem.ToString());

    public void ClearValue()
    {
        edit.SelectedItem = null;
        edit.Text = null;
    }

    public void EnsureSelectionVisible()
    {
    }
}

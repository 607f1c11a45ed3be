// Part of the DevExpress.Maui.Editors stand-in: what joins the MAUI data form and the Android form (009's DataFormWrapper): the form's
// Android view (held weakly) with its data, the form's events (a new object makes the groups again and lays the form out again), and
// the Android form's changes (its size, a group collapsed) passed to the wrapper.
using System.ComponentModel;
using DevExpress.Android.Editors;
using ADataFormView = DevExpress.Android.Editors.DataFormView;

namespace DevExpress.Maui.DataForm.Internal;

class DataFormNativeBridge
{
    readonly WeakReference<ADataFormView> nativeView;

    public DataFormNativeBridge(WeakReference<ADataFormView> nativeView, DataFormDataSource dataSource)
    {
        this.nativeView = nativeView;
        DataSource = dataSource;
    }

    public DataFormDataSource DataSource { get; }

    public ADataFormView NativeView => nativeView.TryGetTarget(out var view) ? view : null;
}

class DataFormBridge : IDisposable
{
    readonly DataFormNativeBridge nativeBridge;
    readonly DataFormDataSource dataSource;
    readonly DataFormView dataForm;

    public DataFormBridge(DataFormNativeBridge nativeBridge, DataFormDataSource dataSource, DataFormView dataForm)
    {
        this.nativeBridge = nativeBridge;
        this.dataSource = dataSource;
        this.dataForm = dataForm;
        dataForm.PropertyChanged += OnDataFormPropertyChanged;
    }

    public void Dispose() => dataForm.PropertyChanged -= OnDataFormPropertyChanged;

    void OnDataFormPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(DataFormView.DataObject))
            return;
        dataSource.Reset();
        nativeBridge.NativeView?.RequestLayout();
    }
}

class DataFormWrapperDelegate : Java.Lang.Object, IOnDataFromChangedListener
{
    DataFormWrapper wrapper;

    public DataFormWrapperDelegate(DataFormWrapper wrapper)
    {
        this.wrapper = wrapper;
    }

    public void SizeChanged(ADataFormView dataFormView) => wrapper?.SizeChanged(dataFormView);

    public void GroupCollapseChanged(int groupId, bool isCollapsed) => wrapper?.GroupCollapseChanged(groupId, isCollapsed);

    protected override void Dispose(bool disposing)
    {
        wrapper = null;
        base.Dispose(disposing);
    }
}

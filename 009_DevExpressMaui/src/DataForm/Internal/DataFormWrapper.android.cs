/*
 * Creates the Android native data form for a MAUI DataFormView and wires it to that element.
 * CreateNativeView builds the data source, the editors creator and the change delegate, then a
 * bridge pair registered on the element, then the data provider. Only once all of these exist is
 * the native view initialized with the provider and creator and given the delegate as its change
 * listener. Collapse changes reported for a group are written back to that group's IsCollapsed
 * property. Dispose unregisters the bridge from the element, then disposes and nulls each helper.
 */
using Android.Content;
using Android.Views;
using DevExpress.Android.Editors;
using Microsoft.Maui.Controls;
using DevExpress.Android.Editors.DataForm.Editors;
using DevExpress.Maui.DataForm.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Android.Editors.DataForm.Protocols;
using Microsoft.Maui.Controls.Handlers.Items;
using System;

namespace DevExpress.Maui.DataForm.Internal {
    class DataFormWrapper : DXViewWrapper<DataFormView, DevExpress.Android.Editors.DataFormView> {
        DataFormBridge eventsBridge;
        DataFormDataProvider dataProvider;
        DataFormDataSource dataSource;
        XamarinEditorsCreator creator;
        DataFormWrapperDelegate dataFormWrapperDelegate;
        public override void Connect() {
            // Skips when a native control already exists or there is no element to connect.
            if (Control != null || Element == null) return;
            base.Connect();
        }
        public override void Disconnect() {
            base.Disconnect();
        }
        public override DevExpress.Android.Editors.DataFormView CreateNativeView() {
            var ResultNativeView = new DevExpress.Android.Editors.DataFormView(this.Context);
            dataSource = new DataFormDataSource(Element);
            creator = new XamarinEditorsCreator(Element);
            dataFormWrapperDelegate = new DataFormWrapperDelegate(this);
            SetPropertyBridge(ResultNativeView, dataSource, Element);
            // Must run before Initialize, since this call is what assigns the dataProvider field
            // passed there.
            SetDataProvider(ResultNativeView, dataSource, Element);
            ResultNativeView.Initialize(dataProvider, creator);
            ResultNativeView.ChangedListener = dataFormWrapperDelegate;
            return ResultNativeView;
        }
        internal void SizeChanged(DevExpress.Android.Editors.DataFormView view) {
        }
        internal void GroupCollapseChanged(int groupId, bool isCollapsed) {
            // GetGroup can give null for an unknown id; the null-conditional call then does
            // nothing.
            var group = dataSource.GetGroup(groupId);
            group?.SetValueCore(DataFormGroup.IsCollapsedProperty, isCollapsed);
        }
        internal void Dispose() {
            ClearSelf();
        }
        void ClearSelf() {
            // The element's native form reference is cleared before the bridge objects are
            // disposed.
            Element.SetNativeForm(null);
            Control.ChangedListener = null;
            this.creator?.Dispose();
            this.creator = null;
            this.dataFormWrapperDelegate?.Dispose();
            this.dataFormWrapperDelegate = null;
            this.dataProvider?.Dispose();
            this.dataProvider = null;
            this.dataSource?.Dispose();
            this.dataSource = null;
            this.eventsBridge?.Dispose();
            this.eventsBridge = null;
        }
        void SetDataProvider(DevExpress.Android.Editors.DataFormView nativeView, DataFormDataSource dataSource, DataFormView dataFormView) {
            dataProvider = new DataFormDataProvider(nativeView.Context, dataFormView, dataSource);
        }
        void SetPropertyBridge(DevExpress.Android.Editors.DataFormView nativeView, DataFormDataSource dataSource, DataFormView xfDataForm) {
            // The bridge holds the native view through a WeakReference, so it does not keep that
            // view alive.
            var nativeBridge = new DataFormNativeBridge(new System.WeakReference<DevExpress.Android.Editors.DataFormView>(nativeView), dataSource);
            eventsBridge = new DataFormBridge(nativeBridge, dataSource, xfDataForm);
            xfDataForm.SetNativeForm(nativeBridge);
        }
    }
}

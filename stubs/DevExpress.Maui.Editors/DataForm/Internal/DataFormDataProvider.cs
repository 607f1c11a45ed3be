// Part of the DevExpress.Maui.Editors stand-in: what the Android data form (009's DataFormWrapper) reads and writes through: its groups
// and editors, each editor's value as text, a value posted back to the item's field. Values are not checked (no errors), each editor
// takes its own line, and a picker's items are the item editor's items.
using Android.Content;
using DevExpress.Android.Editors.DataForm.Protocols;
using DevExpress.Maui.Editors;
using JObject = Java.Lang.Object;

namespace DevExpress.Maui.DataForm.Internal;

class DataFormDataProvider : DXDataFormDataProvider
{
    readonly DataFormDataSource dataSource;

    public DataFormDataProvider(Context context, DataFormView dataForm, DataFormDataSource dataSource)
    {
        this.dataSource = dataSource;
    }

    public override IList<ExpanderInfo> Groups => dataSource.Groups.Select(group => new ExpanderInfo(group.Name)).ToList();

    public override DataFormEditorInfo GetEditor(int groupId, int editorId) =>
        dataSource.GetItem(groupId, editorId) == null ? null : new DataFormEditorInfo(groupId, editorId);

    public override IList<DataFormEditorInfo> GetEditors(int groupId) =>
        Enumerable.Range(0, dataSource.GetGroup(groupId)?.Items.Count ?? 0).Select(editorId => new DataFormEditorInfo(groupId, editorId)).ToList();

    public override ExpanderInfo GetGroup(int groupId) => dataSource.GetGroup(groupId) is DataFormGroup group ? new ExpanderInfo(group.Name) : null;

    public override string GetEditorDisplayFormat(int groupId, int editorId) => null;

    public override string GetEditorDisplayText(int groupId, int editorId) => dataSource.GetItem(groupId, editorId)?.GetValue()?.ToString();

    public override string GetEditorDisplayText(int groupId, int editorId, JObject value) => value?.ToString();

    public override IList<JObject> GetPickerDataSource(int groupId, int editorId) =>
        (dataSource.GetItem(groupId, editorId)?.InnerEditor as ItemsEditBase)?.ItemsSource?.Cast<object>().Select(item => (JObject)new Java.Lang.String(item?.ToString())).ToList() ?? new List<JObject>();

    public override bool IsLastElementInLine(int groupId, int editorId) => true;

    public override bool IsSourceUpdated(int groupId, int editorId) => false;

    public override void PostValue(JObject value, int groupId, int editorId) => dataSource.GetItem(groupId, editorId)?.PostValue(value?.ToString());

    public override DataFormValueValidationError PreValidate(JObject value, int groupId, int editorId) => null;

    public override DataFormValueValidationError Validate(JObject value, int groupId, int editorId) => null;

    public override DataFormValueValidationError PostValidate(int groupId, int editorId) => null;

    public override DataFormValuesValidationErrors ValidateValues(IDictionary<string, JObject> newValues) => null;
}

// Part of the DevExpress.Maui.Editors stand-in: the data form's groups and their items as the Android form numbers them (009's
// DataFormWrapper): the form's items in groups by name, in the order each name first comes; made again when the form's object changes.
namespace DevExpress.Maui.DataForm.Internal;

class DataFormDataSource : IDisposable
{
    readonly DataFormView dataForm;
    List<DataFormGroup> groups;

    public DataFormDataSource(DataFormView dataForm)
    {
        this.dataForm = dataForm;
    }

    public IReadOnlyList<DataFormGroup> Groups => groups ??= CreateGroups();

    public DataFormGroup GetGroup(int groupId) => groupId >= 0 && groupId < Groups.Count ? Groups[groupId] : null;

    public DataFormItem GetItem(int groupId, int editorId)
    {
        var group = GetGroup(groupId);
        return group != null && editorId >= 0 && editorId < group.Items.Count ? group.Items[editorId] : null;
    }

    public void Reset() => groups = null;

    public void Dispose() => groups = null;

    List<DataFormGroup> CreateGroups()
    {
        var result = new List<DataFormGroup>();
        foreach (var item in dataForm.Items)
        {
            item.DataForm = dataForm;
            var group = result.Find(g => g.Name == item.GroupName);
            if (group == null)
                result.Add(group = new DataFormGroup { Name = item.GroupName });
            group.Items.Add(item);
        }
        return result;
    }
}

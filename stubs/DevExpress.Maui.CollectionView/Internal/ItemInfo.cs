// Part of the DevExpress.Maui.CollectionView stand-in: what the list hands an item view or a group header view to show.
namespace DevExpress.Maui.CollectionView.Internal;

public class ItemViewInfo
{
    public ItemViewInfo(object item, string displayText, int itemHandle)
    {
        Item = item;
        DisplayText = displayText;
        ItemHandle = itemHandle;
    }

    public object Item { get; }
    public string DisplayText { get; }
    public int ItemHandle { get; }
}

public class GroupInfo
{
    public GroupInfo(DXCollectionView owner, int groupHandle, string fieldName, object value, string displayText, string caption, bool isCollapsed, DataGroupInterval groupInterval)
    {
        Owner = owner;
        GroupHandle = groupHandle;
        FieldName = fieldName;
        Value = value;
        DisplayText = displayText;
        Caption = caption;
        IsCollapsed = isCollapsed;
        GroupInterval = groupInterval;
    }

    public DXCollectionView Owner { get; }
    public int GroupHandle { get; }
    public string FieldName { get; }
    public object Value { get; }
    public string DisplayText { get; }
    public string Caption { get; }
    public bool IsCollapsed { get; }
    public DataGroupInterval GroupInterval { get; }
}

// A group header with no GroupHeaderTemplate: the default header shows the group's caption.
public class GroupItemViewInfo
{
    public GroupItemViewInfo(GroupInfo groupInfo)
    {
        GroupInfo = groupInfo;
    }

    public GroupInfo GroupInfo { get; }
    public string Caption => GroupInfo.Caption;
}

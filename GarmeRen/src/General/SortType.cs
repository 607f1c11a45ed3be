/*
 * Sort direction; Desc is 0 and is therefore the default.
 */
namespace GarmeRen.General;

public enum SortType
{
    Desc,
    Asc
}

/*
 * Whether a team sheet can be edited, where Editable is 0 and is the default.
 */
namespace GarmeRen.Officials
{
    public enum TeamSheetMode
    {
        Editable,
        ReadOnly
    }
     
}

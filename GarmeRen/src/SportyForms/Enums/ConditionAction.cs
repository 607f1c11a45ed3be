/*
 * What a form condition does, where Hide is 0 and is the default.
 */
namespace GarmeRen.SportyForms.Enums
{
    public enum ConditionAction
    {
        Hide, Show
    }
}

/*
 * How a form condition compares, with values starting at 1 and Is aliasing Equals.
 */
namespace GarmeRen.SportyForms.Enums
{
    public enum ConditionComparer
    {
        Equals =1, Contains,
        Is = Equals
    }
}

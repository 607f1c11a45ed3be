/*
 * Engine seal search outcomes; every name after the first three aliases one of them.
 */
namespace GarmeRen.Enums;

public enum EngineSealSearchOutcome
{
    NoApiResults,
    ResultSelected,
    HasResultButNoneSelected,
    NoResult = NoApiResults, ResultFound = ResultSelected, Found = ResultSelected, Cancelled = HasResultButNoneSelected
}

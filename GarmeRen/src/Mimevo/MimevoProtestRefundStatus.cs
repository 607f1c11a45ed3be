/*
 * Refund state of a protest fee, where Pending is 0 and is the default.
 */
namespace GarmeRen.Mimevo;

public enum MimevoProtestRefundStatus
{
    Pending,
    YesCash,
    NoOfficeToFix,
    NoUnsuccessful
}

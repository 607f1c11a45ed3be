/*
 * Refund statuses numbered 0 to 5 in the order listed.
 */
namespace GarmeRen.PriteDex;

public enum PriteDexProtestRefundStatus
{
    Pending,
    YesCash,
    NoOfficeToFix,
    NoUnsuccessful,
    NoRefund, RefundRequired
}

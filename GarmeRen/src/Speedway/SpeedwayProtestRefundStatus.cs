/*
 * Refund state, where PaidDirectLORRIBEX and Refunded take 4 and 5, and ProtestedUnsuccessful
 * aliases NoUnsuccessful.
 */
namespace GarmeRen.Speedway
{
    public enum SpeedwayProtestRefundStatus
    {
        Pending,
        YesCash,
        NoOfficeToFix,
        NoUnsuccessful,
        PaidDirectLORRIBEX, Refunded, ProtestedUnsuccessful = NoUnsuccessful
    }
}

/*
 * Registration states numbered 0 to 8 in the order listed.
 */
namespace GarmeRen.General;

public enum RegistrationStatus
{
    Pending,
    Active,
    Inactive,
    Retired,
    TransferPending,
    TransferDeclined,
    Transferred,
    PaymentFailed,
    Registered
}

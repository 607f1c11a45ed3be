/*
 * Enumerates payment states for an infringement; NotRecorded is 0 and so is the default value.
 */
namespace Sporty.Api.PriteDex.Models
{
    public enum InfringementStatus
    {
        NotRecorded = 0,
        Paid = 1,
        Unpaid = 2
    }
}

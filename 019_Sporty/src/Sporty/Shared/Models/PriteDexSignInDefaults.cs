/*
 * Carries an optional creation timestamp plus optional start and end dates.
 */
namespace Sporty.Shared.Models;

public class PriteDexSignInDefaults
{
    public DateTimeOffset? CreatedOn { get; set; }
    
    public DateTime? StartDate { get; set; }
        
    public DateTime? EndDate { get; set; }
}

/*
 * Sprint ratings, numbered 0 to 7 in the order listed.
 */
namespace GarmeRen.PriteDex
{
    public enum PriteDexSprintRating
    {
        None,
        XRated,
        ClubRated,
        Tier1,
        Tier2,
        AA, NA, NoRating
    }
}

/*
 * Fixture states: the explicit values skip 3, and the names after Postponed run from 9 to 18.
 */
namespace GarmeRen.Officials
{
    public enum SkedFixtureStatus
    {
        Deleted=0,Draft=1,Confirmed=2,Cancelled=4,Team1DefaultWin=5,Team2DefaultWin=6,NoResult=7,Postponed=8,
        AbansAw, Allocated, Amended, ClubDefaulted, Completed, Default, Draw, Forfeit, Open, Unsupervised
    }
}

/*
 * Team side: None is 99, the names after it run from 100 to 106, and HomeTeam and AwayTeam alias
 * Home and Away.
 */
using System.Text.Json.Serialization;

namespace GarmeRen.Officials
{
    public enum TeamSide
    {
        Home,
        Away,
        None=99,
        BothTeams, Neutral, NotInContext, NotSelected, NotSet, Undefined, Unknown, HomeTeam = Home, AwayTeam = Away
    }
     
}

/*
 * Bit flags that combine, e.g. FrontRow | Captain is 5, while Starting aliases StartingPlayer.
 */
using System;


namespace GarmeRen.Officials
{
    [Flags]
    public enum PlayerTag
    {
        None,  FrontRow = 1, StartingPlayer = 2, Captain=4, Goalkeeper=8,
        Starting = StartingPlayer
    }
}

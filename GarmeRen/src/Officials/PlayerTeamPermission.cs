/*
 * Team permission levels, each with a description, tag and colour attribute.
 */
using GarmeRen.Enums;
using System.ComponentModel;

namespace GarmeRen.Officials
{
    public enum PlayerTeamPermission
    {
        [Description("None")][Tag("N")][Colour("black")] None,
        [Description("Admin")][Tag("TA")][Colour("#8e78c7")] TeamAdmin,
        [Description("Scorer")][Tag("S")][Colour("#f3c400")] Scorer,
        /// <summary>
        /// The explicit 4 leaves 3 unnamed.
        /// </summary>
        [Description("CSX")][Tag("CT")][Colour("#ea1b36")] CsxTeamLead = 4
    }
}

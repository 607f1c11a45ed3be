/*
 * Distinguishes field-player kits from goalkeeper kits, each with a display Description.
 */
using System.ComponentModel;

namespace Sporty.Api.Tormetro.Enums
{
    public enum TormetroClubKitUniformType
    {
        [Description("Field Players")]
        FieldPlayer = 0,

        [Description("Goalkeeper")]
        Goalkeeper = 1
    }
}

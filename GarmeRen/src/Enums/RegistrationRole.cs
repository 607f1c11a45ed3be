/*
 * Defines the registration roles as bit flags: None is zero and each other member takes its own
 * bit, so one value can hold several roles joined with bitwise OR. Most members carry Description,
 * Tag and Colour attributes. EnumExtensions reads the Description by reflection, and for a
 * combined value it builds the text flag by flag, because the combined value has no single field
 * of its own.
 */
using System;
using System.ComponentModel;

namespace GarmeRen.Enums
{
    /// <summary>
    /// Bit flags, so a member can hold several roles. New members need the next unused power of
    /// two.
    /// </summary>
    [Flags]
    public enum RegistrationRole
    {
        /// <summary>
        /// None is zero, so HasFlag(None) is true for every value, which is why description code
        /// has to skip it through ignoreValues.
        /// </summary>
        [Description("None")]
        [Tag("N")]
        [Colour("black")]
        None = 0,

        [Description("Player")]
        [Tag("P")]
        [Colour("#66ab45")]
        Player = 1 << 0,

        [Description("Manager")]
        [Tag("M")]
        [Colour("black")]
        Manager = 1 << 1,

        [Description("Assistant Manager")]
        [Tag("AM")]
        [Colour("#b7b7b7")]
        AssistantManager = 1 << 2,

        [Description("Coach")]
        [Tag("C")]
        [Colour("#ab6015")]
        Coach = 1 << 3,

        [Description("Assistant Coach")]
        [Tag("AC")]
        [Colour("#ff9a00")]
        AssistantCoach = 1 << 4,

        [Description("Trainer")]
        [Tag("T")]
        [Colour("#3f8190")]
        Trainer = 1 << 5,

        [Description("Medical")]
        [Tag("Md")]
        [Colour("#ff00ff")]
        Medical = 1 << 6,

        [Description("Official/Referee/Umpire")]
        [Tag("O")]
        [Colour("#008080")]
        Official = 1 << 7,

        /// <summary>
        /// LegacyContact is the only member marked InvisibleToUser.
        /// </summary>
        [Description("Legacy Contact")]
        [Tag("LC")]
        [Colour("red")]
        [InvisibleToUser]
        LegacyContact = 1 << 8,

        [Description("Volunteer")]
        [Tag("V")]
        [Colour("#0c51ce")]
        Volunteer = 1 << 9,

        /// <summary>
        /// Other uses the tag "O", the same as Official, so the tag alone cannot tell the two
        /// apart.
        /// </summary>
        [Description("Other")]
        [Tag("O")]
        [Colour("#00cdcd")]
        Other = 1 << 10,

        [Description("Racing Steward")]
        [Tag("S")]
        [Colour("#00cdcd")]
        RacingSteward = 1 << 11,


        [Description("Racing Referee")]
        [Tag("R")]
        [Colour("#00cdcd")]
        RacingReferee = 1 << 12,

        [Description("Driver")]
        [Tag("D")]
        [Colour("#00cdcd")]
        Driver = 1 << 13,

        /// <summary>
        /// This uses the tag "S", the same as RacingSteward.
        /// </summary>
        [Description("Racing Scrutineer")]
        [Tag("S")]
        [Colour("#00cdcd")]
        RacingScrutineer = 1 << 14,

        [Description("Star Helper")]
        [Tag("SH")]
        [Colour("#667DE6")]
        StarHelper = 1 << 15,

        [Description("Technical Officer")]
        [Tag("TO")]
        [Colour("#667DE6")]
        TechnicalOfficer = 1 << 16,

        /// <summary>
        /// These two carry no Description, Tag or Colour, so GetEnumDescription returns null for
        /// them and GetEnumDescriptionOrName falls back to the member name.
        /// </summary>
        CodAuditor = 1 << 17, AScrutineer = 1 << 18,
        /// <summary>
        /// TeamManager is bit 28, so an int-backed enum has only bits 29 and 30 left. The value 1
        /// &lt;&lt; 31 would be negative.
        /// </summary>
        Administrator = 1 << 19, ArModerator = 1 << 20, ArSuperUser = 1 << 21, Auditor = 1 << 22, AuthorityCardInspector = 1 << 23, ClerkOfCourse = 1 << 24, EventLogIssuer = 1 << 25, Moderator = 1 << 26, Owner = 1 << 27, TeamManager = 1 << 28
    }
}

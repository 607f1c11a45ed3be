/*
 * Numbers the kinds of form question. Some members get explicit values and the rest run on from
 * the member before, so an implicit value depends on its position. Adding or moving a member
 * inside a run renumbers everything after it up to the next explicit value.
 */
namespace GarmeRen.SportyForms.Enums
{
    public enum QuestionType
    {
        SingleLineText = 1,
        MultiLineText = 2,
        SingleChoice = 3,
        MultiChoice = 4,
        YesNo = 5,
        Date = 6,
        Address = 7,
        Photo = 8,
        Email = 11,
        Checkbox = 12,
        Gender = 13,
        /// <summary>
        /// Follows Gender, so it is 14.
        /// </summary>
        Ethnicity,
        Number = 15,
        DateOfBirth = 16,
        Document=25,
        AddText=30,
        EthnicitySelection=36,
        SpeedwayPrimaryClass=40,
        /// <summary>
        /// These five run from 41 to 45, leaving 46 unnamed before SpeedwayRule.
        /// </summary>
        SpeedwaySecondaryClass,
        AdditionalPhotos,
        SpeedwayTrack,
        SpeedwayClassMulti,
        SpeedwayClassSingle,
        SpeedwayRule = 47,
        ExpiryDate,
        PostalAddress = 54,
        SpeedwayVehicleClass = 67,
        VaccinePass,
        PassFail = 69,
        SpeedwayDriver,
        SpeedwayEngineSeal,
        Title = 72,
        /// <summary>
        /// From Title at 72, each member counts up by one, through
        /// MotorsportSafetyEligibilitySchedule at 91. MotorsportImage then jumps to 94.
        /// </summary>
        Event,
        MotorsportClub,
        MotorsportOfficial,
        MotorsportEventType,
        MotorsportEventGroups,
        MotorsportArea,
        MotorsportRegion,
        MotorsportPermitIssuingAuthority,
        MotorsportAreaMulti,
        MotorsportPermitIssuingSteward,
        MotorsportEvent,
        MotorsportLicenceGrade,
        MotorsportLicenceGradeMulti,
        NrdPlayingPosition,
        NrdInfringement,
        NrdCardType,
        MotorsportVehicle,
        MotorsportSafetySchedule,
        MotorsportSafetyEligibilitySchedule,
        MotorsportImage = 94,
        MotorsportClass = 100,
        MotorsportBreach = 106,
        MimevoDriver = 170,
        MimevoEngineSeal = 171,
        /// <summary>
        /// Values here are explicit, so the order does not matter: 170 and 171 come before 143.
        /// </summary>
        MimevoTrack = 143,
        /// <summary>
        /// DropDown through ListButton are 146 to 150, PassPortAddress is 155 and Vehicle is 159.
        /// </summary>
        DropDown = 146, Grid, Integer, Licences, ListButton, OnboardCameras = 154, PassPortAddress, Text = 158, Vehicle,
        // Other names the renderers and adapters give the types above (the older app's renderers use the first names):
        // a single-select list is a dropdown; the breach picker is a single-line text question mapped to BreachType.
        CheckBox = Checkbox, DocumentName = Document, Mimevo = SingleLineText, MultipleChoice = MultiChoice, MultipleLineText = MultiLineText,
        SingleSelect = DropDown, StaticInformation = AddText
    }
}

/*
 * Lists the field kinds that a form value can map to, with NotSet as zero.
 */
using GarmeRen.JsonConverters;
using Newtonsoft.Json;

namespace GarmeRen.Enums;

/// <summary>
/// Passes (int)NotSet, which is 0, to DefaultUnknownEnumConverter as its constructor argument.
/// </summary>
[JsonConverter(typeof(DefaultUnknownEnumConverter), (int)NotSet)]
public enum MappingFieldType
    {
        NotSet,
        OfficialName,
        EventId,
        DriverFirstName,
        DriverLastName,
        Breach,
        ReinspectionOfficialName,
        ReinspectionDate,
        ReinspectionEventId,
        ReinspectionCompliant,
        ReinspectionPhotos,
        /// <summary>
        /// FirstName and Firstname, like LastName and Lastname, are separate members with different
        /// values; only None is an alias, of NotSet.
        /// </summary>
        AssetName, BreachType, CurrentUserFullname, Event, FirstName, Firstname, LastName, Lastname, LoggedInUsersName, Meet, MimevoEvent, MimevoEventObservation, MimevoFirstName, MimevoInjuryReportName, MimevoLastName, MimevoOfficialsName, Name, UserName, UserName2, MimevoId, MimevoId2, CurrentDate, None = NotSet
    }

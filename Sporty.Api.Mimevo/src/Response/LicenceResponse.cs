/*
 * Models one licence holder as a bindable object: each settable property returns early when the
 * new value equals the stored one, and otherwise stores it and calls OnPropertyChanged with its
 * name. Several read-only properties are derived from others: the suffixed licence number, the
 * role flags, and the alert flags and icons. For that reason the setters of LicenceNumber,
 * LicenceType, DriverLicenceType, CorrectiveLensesRequired and Issues also announce each dependant
 * before announcing themselves. The suffixed number is the only derived value with stored state, a
 * lazy cache cleared whenever its inputs change. Arrays are compared by reference, so only a new
 * instance raises a notification.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Sporty.Api.Mimevo.Models;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;

namespace Sporty.Api.Mimevo.Response;

public class LicenceResponse : ApiBindableModel
{
    private int[] _organisationFormResponseIds;

    public int[] OrganisationFormResponseIds
    {
        get => _organisationFormResponseIds;
        set
        {
            // The static object.Equals uses reference equality for arrays. Assigning a new array
            // with identical contents therefore still raises a notification, while changing
            // elements of the current array raises none.
            if (Equals(_organisationFormResponseIds, value))
                return;

            _organisationFormResponseIds = value;
            OnPropertyChanged(nameof(OrganisationFormResponseIds));
        }
    }

    private MotorsportMedicalAssessment _medicalAssessmentType;

    public MotorsportMedicalAssessment MedicalAssessmentType
    {
        get => _medicalAssessmentType;
        set
        {
            if (_medicalAssessmentType == value)
                return;

            _medicalAssessmentType = value;
            OnPropertyChanged(nameof(MedicalAssessmentType));
        }
    }

    /// <summary>
    /// Cache for LicenceNumberWithSuffix, where null means not yet computed. The LicenceNumber and
    /// LicenceType setters reset it to null, and the getter refills it on the next read.
    /// </summary>
    private string _licenceNumberWithSuffix;

    public string LicenceNumberWithSuffix
    {
        get
        {
            // Fills the cache only when it is empty, choosing the suffix from LicenceType. Licence
            // number 1234 gives 1234X for Driver, 1234Y for Official, 1234W for Entrant and plain
            // 1234 for any other type. A null LicenceNumber gives X, Y or W alone, because
            // concatenation treats null as empty, or an empty string for other types. The result
            // is therefore never null.
            if (_licenceNumberWithSuffix is null)
                if (LicenceType == MotorsportLicenceTypeEnum.Driver)
                    _licenceNumberWithSuffix = LicenceNumber + "X";
                else if (LicenceType == MotorsportLicenceTypeEnum.Official)
                    _licenceNumberWithSuffix = LicenceNumber + "Y";
                else if (LicenceType == MotorsportLicenceTypeEnum.Entrant)
                    _licenceNumberWithSuffix = LicenceNumber + "W";
                else _licenceNumberWithSuffix = LicenceNumber ?? "";
            return _licenceNumberWithSuffix;
        }
    }

    private string _eventName;

    public string EventName
    {
        get => _eventName;
        set
        {
            // Ordinal comparison is case-sensitive, so changing only the letter case, for example
            // from abc to ABC, counts as a change and raises a notification. The same holds for
            // every string setter here.
            if (string.Equals(_eventName, value, StringComparison.Ordinal))
                return;

            _eventName = value;
            OnPropertyChanged(nameof(EventName));
        }
    }

    private string _className;

    public string ClassName
    {
        get => _className;
        set
        {
            if (string.Equals(_className, value, StringComparison.Ordinal))
                return;

            _className = value;
            OnPropertyChanged(nameof(ClassName));
        }
    }

    /// <summary>
    /// Backing field for LicenceNumber. It is separate from the _licenceNumberWithSuffix cache above.
    /// </summary>
    private string _licenceNumber;

    public string LicenceNumber
    {
        get => _licenceNumber;
        set
        {
            if (string.Equals(_licenceNumber, value, StringComparison.Ordinal))
                return;

            _licenceNumber = value;
            // The cache must be cleared before the LicenceNumberWithSuffix notification. That way
            // a listener that rereads it in its handler gets the suffix built from the new number
            // rather than the stale one.
            _licenceNumberWithSuffix = null;
            OnPropertyChanged(nameof(LicenceNumberWithSuffix));
            OnPropertyChanged(nameof(LicenceNumber));
        }
    }

    private string _firstName;

    public string FirstName
    {
        get => _firstName;
        set
        {
            if (string.Equals(_firstName, value, StringComparison.Ordinal))
                return;

            _firstName = value;
            OnPropertyChanged(nameof(FirstName));
        }
    }

    private int _id;

    public int Id
    {
        get => _id;
        set
        {
            if (_id == value)
                return;

            _id = value;
            OnPropertyChanged(nameof(Id));
        }
    }

    private string _lastName;

    public string LastName
    {
        get => _lastName;
        set
        {
            if (string.Equals(_lastName, value, StringComparison.Ordinal))
                return;

            _lastName = value;
            OnPropertyChanged(nameof(LastName));
        }
    }

    private int _orgFormResponseId;

    public int OrgFormResponseId
    {
        get => _orgFormResponseId;
        set
        {
            if (_orgFormResponseId == value)
                return;

            _orgFormResponseId = value;
            OnPropertyChanged(nameof(OrgFormResponseId));
        }
    }

    private bool _correctiveLensesRequired;

    public bool CorrectiveLensesRequired
    {
        get => _correctiveLensesRequired;
        set
        {
            if (_correctiveLensesRequired == value)
                return;

            _correctiveLensesRequired = value;
            // CorrectiveLensesRequiredYesNo is computed from this flag on each read, so it is
            // announced here as well.
            OnPropertyChanged(nameof(CorrectiveLensesRequiredYesNo));
            OnPropertyChanged(nameof(CorrectiveLensesRequired));
        }
    }

    public string CorrectiveLensesRequiredYesNo => CorrectiveLensesRequired.ToYesNo();

    /// <summary>
    /// True when at least one issue is both visible and not a prevention. A null Issues array, or
    /// one with no such issue, gives false, and the property pattern skips null elements.
    /// </summary>
    public bool HasAmberAlert =>
        Issues is not null && Issues.Any(x => x is { IsPrevention: false, IsVisible: true });

    /// <summary>
    /// True when some issue has a GearWarningComment that is not null, empty or whitespace only,
    /// and also has IsVisible false. A null Issues array gives false.
    /// </summary>
    public bool HasGearWarning =>
        Issues is not null && Issues.Any(x =>
            !string.IsNullOrWhiteSpace(x.GearWarningComment) && x.IsVisible == false);

    /// <summary>
    /// Icon of the first issue, in array order, whose IsPrevention is false, regardless of
    /// IsVisible. Yields an empty string when Issues is null, when no issue matches, or when that
    /// issue's Icon is null.
    /// </summary>
    public string AmberAlertIcon =>
        Issues?.FirstOrDefault(x =>
            x is { IsPrevention: false })?.Icon ?? "";

    /// <summary>
    /// Mirror of HasAmberAlert for issues with IsPrevention true. PreventionAlertIcon below
    /// likewise takes the first prevention issue's Icon without checking IsVisible.
    /// </summary>
    public bool HasPreventionAlert =>
        Issues is not null && Issues.Any(x => x is { IsPrevention: true, IsVisible: true });

    public string PreventionAlertIcon =>
        Issues?.FirstOrDefault(x =>
            x is { IsPrevention: true })?.Icon ?? "";

    private MotorsportLicenceTypeEnum _licenceType;

    public MotorsportLicenceTypeEnum LicenceType
    {
        get => _licenceType;
        set
        {
            if (_licenceType == value)
                return;

            _licenceType = value;
            // The suffix depends on the type: changing Driver to Official must turn 1234X into
            // 1234Y. Without this reset the old suffix would be served until LicenceNumber
            // changed.
            _licenceNumberWithSuffix = null;
            OnPropertyChanged(nameof(LicenceNumberWithSuffix));
            OnPropertyChanged(nameof(IsCurrentlyDriver));
            OnPropertyChanged(nameof(IsDriver));
            OnPropertyChanged(nameof(IsOfficial));
            OnPropertyChanged(nameof(IsEntrant));
            OnPropertyChanged(nameof(LicenceType));
        }
    }

    private string _driverLicenceType;

    public string DriverLicenceType
    {
        get => _driverLicenceType;
        set
        {
            if (string.Equals(_driverLicenceType, value, StringComparison.Ordinal))
                return;

            _driverLicenceType = value;
            // IsCurrentlyDriver, IsCompetitionLicence and IsOneDay all read this string on every
            // access, so each is announced before DriverLicenceType itself.
            OnPropertyChanged(nameof(IsCurrentlyDriver));
            OnPropertyChanged(nameof(IsCompetitionLicence));

            OnPropertyChanged(nameof(IsOneDay));
            OnPropertyChanged(nameof(DriverLicenceType));
        }
    }

    /// <summary>
    /// True for a Driver licence type, or for any type when DriverLicenceType equals Full ignoring
    /// case under the current culture, so full and FULL also match. A null DriverLicenceType makes
    /// the second test null, and null == true is false.
    /// </summary>
    public bool IsCurrentlyDriver =>
        LicenceType.Equals(MotorsportLicenceTypeEnum.Driver) ||
        DriverLicenceType?.Equals("Full", StringComparison.CurrentCultureIgnoreCase) == true;

    /// <summary>
    /// A null DriverLicenceType short-circuits to null and so gives false.
    /// </summary>
    public bool IsCompetitionLicence => DriverLicenceType?.EqualsAny("Competition") == true;

    private string _medicalConditions;

    public string MedicalConditions
    {
        get => _medicalConditions;
        set
        {
            if (string.Equals(_medicalConditions, value, StringComparison.Ordinal))
                return;

            _medicalConditions = value;
            OnPropertyChanged(nameof(MedicalConditions));
        }
    }

    private DateTime? _expiryDate;

    public DateTime? ExpiryDate
    {
        get => _expiryDate;
        set
        {
            // Nullable.Equals treats two nulls as equal, so null over null raises nothing, while
            // null versus a date counts as a change.
            if (Nullable.Equals(_expiryDate, value))
                return;

            _expiryDate = value;
            OnPropertyChanged(nameof(ExpiryDate));
        }
    }

    private DateTime? _medicalCardExpiry;

    public DateTime? MedicalCardExpiry
    {
        get => _medicalCardExpiry;
        set
        {
            if (Nullable.Equals(_medicalCardExpiry, value))
                return;

            _medicalCardExpiry = value;
            OnPropertyChanged(nameof(MedicalCardExpiry));
        }
    }

    /// <summary>
    /// Starts as an empty array rather than null, so readers see no grades before the first
    /// assignment.
    /// </summary>
    private LicenceGrade[] _licenceGrades = [];

    public LicenceGrade[] LicenceGrades
    {
        get => _licenceGrades;
        set
        {
            if (Equals(_licenceGrades, value))
                return;

            _licenceGrades = value;
            OnPropertyChanged(nameof(LicenceGrades));
        }
    }

    private string _profileImageUrl;

    /// <summary>
    /// Newtonsoft maps the JSON key Image onto this property and assigns through the setter, so
    /// deserialization also raises the notification.
    /// </summary>
    [JsonProperty(PropertyName = "Image")]
    public string ProfileImageUrl
    {
        get => _profileImageUrl;
        set
        {
            if (string.Equals(_profileImageUrl, value, StringComparison.Ordinal))
                return;

            _profileImageUrl = value;
            OnPropertyChanged(nameof(ProfileImageUrl));
        }
    }

    private string _transponderNumber;

    public string TransponderNumber
    {
        get => _transponderNumber;
        set
        {
            if (string.Equals(_transponderNumber, value, StringComparison.Ordinal))
                return;

            _transponderNumber = value;
            OnPropertyChanged(nameof(TransponderNumber));
        }
    }

    /// <summary>
    /// Starts as an empty array, so the alert properties work before any assignment. They still
    /// check for null because null can be assigned.
    /// </summary>
    private Issue[] _issues = [];

    public Issue[] Issues
    {
        get => _issues;
        set
        {
            if (Equals(_issues, value))
                return;

            _issues = value;
            // All five alert properties are evaluated from Issues at read time, so each is
            // announced when the array is replaced. Changing IsVisible or IsPrevention on an
            // element only notifies that Issue, not this object.
            OnPropertyChanged(nameof(HasAmberAlert));
            OnPropertyChanged(nameof(HasGearWarning));
            OnPropertyChanged(nameof(AmberAlertIcon));
            OnPropertyChanged(nameof(HasPreventionAlert));
            OnPropertyChanged(nameof(PreventionAlertIcon));
            OnPropertyChanged(nameof(Issues));
        }
    }

    private DateTime _dateOfBirth;

    public DateTime DateOfBirth
    {
        get => _dateOfBirth;
        set
        {
            // DateTime.Equals compares ticks only, so two values with equal ticks but a different
            // Kind count as equal and raise nothing.
            if (DateTime.Equals(_dateOfBirth, value))
                return;

            _dateOfBirth = value;
            OnPropertyChanged(nameof(DateOfBirth));
        }
    }

    private string _emergencyContactFirstName;

    public string EmergencyContactFirstName
    {
        get => _emergencyContactFirstName;
        set
        {
            if (string.Equals(_emergencyContactFirstName, value, StringComparison.Ordinal))
                return;

            _emergencyContactFirstName = value;
            OnPropertyChanged(nameof(EmergencyContactFirstName));
        }
    }

    private string _emergencyContactLastName;

    public string EmergencyContactLastName
    {
        get => _emergencyContactLastName;
        set
        {
            if (string.Equals(_emergencyContactLastName, value, StringComparison.Ordinal))
                return;

            _emergencyContactLastName = value;
            OnPropertyChanged(nameof(EmergencyContactLastName));
        }
    }

    private string _emergencyContactPhone;

    public string EmergencyContactPhone
    {
        get => _emergencyContactPhone;
        set
        {
            if (string.Equals(_emergencyContactPhone, value, StringComparison.Ordinal))
                return;

            _emergencyContactPhone = value;
            OnPropertyChanged(nameof(EmergencyContactPhone));
        }
    }

    private string _emergencyContactEmail;

    public string EmergencyContactEmail
    {
        get => _emergencyContactEmail;
        set
        {
            if (string.Equals(_emergencyContactEmail, value, StringComparison.Ordinal))
                return;

            _emergencyContactEmail = value;
            OnPropertyChanged(nameof(EmergencyContactEmail));
        }
    }

    private bool _isSignedIn;

    public bool IsSignedIn
    {
        get => _isSignedIn;
        set
        {
            if (_isSignedIn == value)
                return;

            _isSignedIn = value;
            OnPropertyChanged(nameof(IsSignedIn));
        }
    }

    private string _restrictionText;

    /// <summary>
    ///   Restriction panel text
    /// </summary>
    public string RestrictionText
    {
        get => _restrictionText;
        set
        {
            if (string.Equals(_restrictionText, value, StringComparison.Ordinal))
                return;

            _restrictionText = value;
            OnPropertyChanged(nameof(RestrictionText));
        }
    }

    private LicencePosition[] _positions;

    public LicencePosition[] Positions
    {
        get => _positions;
        set
        {
            if (Equals(_positions, value))
                return;

            _positions = value;
            OnPropertyChanged(nameof(Positions));
        }
    }

    private string _signatoryFirstName;

    public string SignatoryFirstName
    {
        get => _signatoryFirstName;
        set
        {
            if (string.Equals(_signatoryFirstName, value, StringComparison.Ordinal))
                return;

            _signatoryFirstName = value;
            OnPropertyChanged(nameof(SignatoryFirstName));
        }
    }

    private string _signatoryLastName;

    public string SignatoryLastName
    {
        get => _signatoryLastName;
        set
        {
            if (string.Equals(_signatoryLastName, value, StringComparison.Ordinal))
                return;

            _signatoryLastName = value;
            OnPropertyChanged(nameof(SignatoryLastName));
        }
    }

    public bool IsDriver => LicenceType == MotorsportLicenceTypeEnum.Driver;

    public bool IsOfficial => LicenceType == MotorsportLicenceTypeEnum.Official;

    public bool IsEntrant => LicenceType == MotorsportLicenceTypeEnum.Entrant;

    /// <summary>
    /// The == operator on strings is ordinal and case-sensitive, so only the exact value OneDay
    /// matches, unlike the case-insensitive test for Full in IsCurrentlyDriver. A null value gives
    /// false.
    /// </summary>
    public bool IsOneDay => DriverLicenceType == "OneDay";
}

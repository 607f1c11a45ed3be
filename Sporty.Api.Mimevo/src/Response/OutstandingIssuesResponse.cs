/*
 * Carries a set of outstanding issues and models each issue as a bindable object. Every settable
 * property on both classes returns early when the new value equals the stored one, and otherwise
 * stores it and calls OnPropertyChanged with its name. The only derived value is
 * HasOutstandingPayment, which the OutstandingPayment setter announces alongside itself.
 * LicenceResponse reads Issue objects for its alert flags and icons through IsVisible,
 * IsPrevention, GearWarningComment and Icon.
 */
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using GarmeRen.Extensions;

namespace Sporty.Api.Mimevo.Response;

public class OutstandingIssuesResponse : ApiBindableModel
{
    /// <summary>
    /// Starts as null, unlike the empty array LicenceResponse gives its own Issues, so readers must
    /// handle null before the first assignment.
    /// </summary>
    private Issue[] _issues;

    public Issue[] Issues
    {
        get => _issues;
        set
        {
            // Reference comparison: a new array holding the same issues still notifies, and edits
            // to elements of the current array do not.
            if (Equals(_issues, value))
                return;

            _issues = value;
            OnPropertyChanged(nameof(Issues));
        }
    }
}

public class Issue : ApiBindableModel
{
    /// <summary>
    /// NewPhotos starts as an empty collection so items can be added straight away, while Photos
    /// stays null until assigned.
    /// </summary>
    public Issue()
    {
        NewPhotos = [];
    }

    private string _type;

    /// <summary>
    /// The explicit JSON name equals the property name, which keeps the wire key Type fixed even if
    /// the C# property is renamed.
    /// </summary>
    [JsonProperty(PropertyName = "Type")]
    public string Type
    {
        get => _type;
        set
        {
            if (string.Equals(_type, value, StringComparison.Ordinal))
                return;

            _type = value;
            OnPropertyChanged(nameof(Type));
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

    private string _comments;

    public string Comments
    {
        get => _comments;
        set
        {
            if (string.Equals(_comments, value, StringComparison.Ordinal))
                return;

            _comments = value;
            OnPropertyChanged(nameof(Comments));
        }
    }

    private string _paymentUrl;

    public string PaymentUrl
    {
        get => _paymentUrl;
        set
        {
            if (string.Equals(_paymentUrl, value, StringComparison.Ordinal))
                return;

            _paymentUrl = value;
            OnPropertyChanged(nameof(PaymentUrl));
        }
    }

    private string _gearWarningComment;

    public string GearWarningComment
    {
        get => _gearWarningComment;
        set
        {
            if (string.Equals(_gearWarningComment, value, StringComparison.Ordinal))
                return;

            _gearWarningComment = value;
            OnPropertyChanged(nameof(GearWarningComment));
        }
    }

    private MimevoIssueDisplayType _displayType;

    public MimevoIssueDisplayType DisplayType
    {
        get => _displayType;
        set
        {
            if (_displayType == value)
                return;

            _displayType = value;
            OnPropertyChanged(nameof(DisplayType));
        }
    }

    /// <summary>
    ///   True if this issues requires a photo to be attached.
    /// </summary>
    private bool _requiresPhoto;

    public bool RequiresPhoto
    {
        get => _requiresPhoto;
        set
        {
            if (_requiresPhoto == value)
                return;

            _requiresPhoto = value;
            OnPropertyChanged(nameof(RequiresPhoto));
        }
    }

    private ObservableCollection<string> _photos;

    /// <summary>
    /// The setter compares collection instances by reference. Adding or removing items raises the
    /// collection's own change events, not a PropertyChanged for Photos on this Issue.
    /// </summary>
    public ObservableCollection<string> Photos
    {
        get => _photos;
        set
        {
            if (Equals(_photos, value))
                return;

            _photos = value;
            OnPropertyChanged(nameof(Photos));
        }
    }

    private ObservableCollection<string> _newPhotos;

    public ObservableCollection<string> NewPhotos
    {
        get => _newPhotos;
        set
        {
            if (Equals(_newPhotos, value))
                return;

            _newPhotos = value;
            OnPropertyChanged(nameof(NewPhotos));
        }
    }

    private bool _hasNewPhotos;

    /// <summary>
    /// A stored flag, not computed from NewPhotos. Adding items to NewPhotos, or replacing it,
    /// leaves this value unchanged, so it must be set separately.
    /// </summary>
    public bool HasNewPhotos
    {
        get => _hasNewPhotos;
        set
        {
            if (_hasNewPhotos == value)
                return;

            _hasNewPhotos = value;
            OnPropertyChanged(nameof(HasNewPhotos));
        }
    }

    private string _title;

    public string Title
    {
        get => _title;
        set
        {
            if (string.Equals(_title, value, StringComparison.Ordinal))
                return;

            _title = value;
            OnPropertyChanged(nameof(Title));
        }
    }

    private string _description;

    public string Description
    {
        get => _description;
        set
        {
            if (string.Equals(_description, value, StringComparison.Ordinal))
                return;

            _description = value;
            OnPropertyChanged(nameof(Description));
        }
    }

    private decimal _outstandingPayment;

    public decimal OutstandingPayment
    {
        get => _outstandingPayment;
        set
        {
            // decimal.Equals compares numeric value, so 5.0 and 5.00 count as equal and raise
            // nothing even though their scale differs.
            if (decimal.Equals(_outstandingPayment, value))
                return;

            _outstandingPayment = value;
            // HasOutstandingPayment is computed from this value on each read, so it is announced
            // before OutstandingPayment.
            OnPropertyChanged(nameof(HasOutstandingPayment));
            OnPropertyChanged(nameof(OutstandingPayment));
        }
    }

    /// <summary>
    /// Only strictly positive amounts count: 0.01 gives true, while 0 and negative amounts such as
    /// -5 give false.
    /// </summary>
    public bool HasOutstandingPayment => OutstandingPayment > 0.0M;

    private string _formUrl;

    public string FormUrl
    {
        get => _formUrl;
        set
        {
            if (string.Equals(_formUrl, value, StringComparison.Ordinal))
                return;

            _formUrl = value;
            OnPropertyChanged(nameof(FormUrl));
        }
    }

    private string _formUrlTitle;

    public string FormUrlTitle
    {
        get => _formUrlTitle;
        set
        {
            if (string.Equals(_formUrlTitle, value, StringComparison.Ordinal))
                return;

            _formUrlTitle = value;
            OnPropertyChanged(nameof(FormUrlTitle));
        }
    }

    private bool _canBeCleared;

    public bool CanBeCleared
    {
        get => _canBeCleared;
        set
        {
            if (_canBeCleared == value)
                return;

            _canBeCleared = value;
            OnPropertyChanged(nameof(CanBeCleared));
        }
    }

    private bool _isVisible;

    /// <summary>
    /// LicenceResponse counts an issue toward its amber and prevention alerts only when this is
    /// true, whereas its gear warning test needs it to be false.
    /// </summary>
    public bool IsVisible
    {
        get => _isVisible;
        set
        {
            if (_isVisible == value)
                return;

            _isVisible = value;
            OnPropertyChanged(nameof(IsVisible));
        }
    }

    private bool _isPrevention;

    /// <summary>
    /// Decides whether an issue feeds the amber alert or the prevention alert properties of
    /// LicenceResponse.
    /// </summary>
    public bool IsPrevention
    {
        get => _isPrevention;
        set
        {
            if (_isPrevention == value)
                return;

            _isPrevention = value;
            OnPropertyChanged(nameof(IsPrevention));
        }
    }

    private string _icon;

    /// <summary>
    /// LicenceResponse takes its alert icons from the first matching issue's Icon and falls back to
    /// an empty string when that Icon is null.
    /// </summary>
    public string Icon
    {
        get => _icon;
        set
        {
            if (string.Equals(_icon, value, StringComparison.Ordinal))
                return;

            _icon = value;
            OnPropertyChanged(nameof(Icon));
        }
    }
}

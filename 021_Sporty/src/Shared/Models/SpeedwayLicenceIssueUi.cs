/*
 * Holds the state of one speedway licence issue for data binding: its texts, links, flags, photos
 * and any amount owing. Each setter drops a value equal to the current one, and otherwise stores
 * it and raises a change notice through BindableModel, so views refresh only on real changes.
 * OutstandingPayment also notifies the derived HasOutstandingPayment. HasNewPhotos is a plain
 * stored flag that the code never ties to NewPhotos, so it changes only when assigned.
 */
using System.Collections.ObjectModel;
using GarmeRen.Models;

namespace Sporty.Shared.Models;

public class SpeedwayLicenceIssueUi : BindableModel
{
    /// <summary>
    /// Only NewPhotos starts as an empty collection; Photos stays null until assigned.
    /// </summary>
    public SpeedwayLicenceIssueUi()
    {
        NewPhotos = new ObservableCollection<string>();
    }

    private string _type;

    public string Type
    {
        get { return _type; }
        set
        {
            // Ordinal comparison is case-sensitive and treats two nulls as equal, so "Abc" over
            // "abc" notifies but null over null does not; the other string properties follow the
            // same rule.
            if (string.Equals(_type, value, StringComparison.Ordinal)) return;
            _type = value;
            OnPropertyChanged();
        }
    }

    private int _id;

    public int Id
    {
        get { return _id; }
        set
        {
            if (_id == value) return;
            _id = value;
            OnPropertyChanged();
        }
    }

    private string _comments;

    public string Comments
    {
        get { return _comments; }
        set
        {
            if (string.Equals(_comments, value, StringComparison.Ordinal)) return;
            _comments = value;
            OnPropertyChanged();
        }
    }

    private string _paymentUrl;

    public string PaymentUrl
    {
        get { return _paymentUrl; }
        set
        {
            if (string.Equals(_paymentUrl, value, StringComparison.Ordinal)) return;
            _paymentUrl = value;
            OnPropertyChanged();
        }
    }

    private string _gearWarningComment;

    public string GearWarningComment
    {
        get { return _gearWarningComment; }
        set
        {
            if (string.Equals(_gearWarningComment, value, StringComparison.Ordinal)) return;
            _gearWarningComment = value;
            OnPropertyChanged();
        }
    }

    private bool _requiresPhoto;

    public bool RequiresPhoto
    {
        get { return _requiresPhoto; }
        set
        {
            if (_requiresPhoto == value) return;
            _requiresPhoto = value;
            OnPropertyChanged();
        }
    }

    private ObservableCollection<string> _photos;

    public ObservableCollection<string> Photos
    {
        get { return _photos; }
        set
        {
            // Equals compares collection references here, so assigning a different collection with
            // the same items still notifies, while adding or removing items raises only the
            // collection's own events, not this property's.
            if (Equals(_photos, value)) return;
            _photos = value;
            OnPropertyChanged();
        }
    }

    private ObservableCollection<string> _newPhotos;

    public ObservableCollection<string> NewPhotos
    {
        get { return _newPhotos; }
        set
        {
            // Same reference rule as Photos; replacing the collection made in the constructor
            // notifies once.
            if (Equals(_newPhotos, value)) return;
            _newPhotos = value;
            OnPropertyChanged();
        }
    }

    private bool _hasNewPhotos;

    /// <summary>
    /// Not derived from NewPhotos, so adding photos leaves it unchanged unless it is set as well.
    /// </summary>
    public bool HasNewPhotos
    {
        get { return _hasNewPhotos; }
        set
        {
            if (_hasNewPhotos == value) return;
            _hasNewPhotos = value;
            OnPropertyChanged();
        }
    }

    private string _title;

    public string Title
    {
        get { return _title; }
        set
        {
            if (string.Equals(_title, value, StringComparison.Ordinal)) return;
            _title = value;
            OnPropertyChanged();
        }
    }

    private string _description;

    public string Description
    {
        get { return _description; }
        set
        {
            if (string.Equals(_description, value, StringComparison.Ordinal)) return;
            _description = value;
            OnPropertyChanged();
        }
    }

    private decimal _outstandingPayment;

    public decimal OutstandingPayment
    {
        get { return _outstandingPayment; }
        set
        {
            // decimal.Equals ignores scale, so setting 5.00 over 5.0 is dropped and the stored
            // value keeps its old scale.
            if (decimal.Equals(_outstandingPayment, value)) return;
            _outstandingPayment = value;
            // The derived flag is announced first, then the amount; both fire on any real change,
            // even when the flag's value stays the same, such as moving from 3 to 7.
            OnPropertyChanged(nameof(HasOutstandingPayment));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True only for amounts above zero: 12.50 gives true, while 0 and any negative amount give
    /// false.
    /// </summary>
    public bool HasOutstandingPayment => OutstandingPayment > 0;

    private string _formUrl;

    public string FormUrl
    {
        get { return _formUrl; }
        set
        {
            if (string.Equals(_formUrl, value, StringComparison.Ordinal)) return;
            _formUrl = value;
            OnPropertyChanged();
        }
    }

    private string _formUrlTitle;

    public string FormUrlTitle
    {
        get { return _formUrlTitle; }
        set
        {
            if (string.Equals(_formUrlTitle, value, StringComparison.Ordinal)) return;
            _formUrlTitle = value;
            OnPropertyChanged();
        }
    }

    private bool _canBeCleared;

    public bool CanBeCleared
    {
        get { return _canBeCleared; }
        set
        {
            if (_canBeCleared == value) return;
            _canBeCleared = value;
            OnPropertyChanged();
        }
    }

    private bool _isVisible;

    public bool IsVisible
    {
        get { return _isVisible; }
        set
        {
            if (_isVisible == value) return;
            _isVisible = value;
            OnPropertyChanged();
        }
    }

    private bool _isPrevention;

    public bool IsPrevention
    {
        get { return _isPrevention; }
        set
        {
            if (_isPrevention == value) return;
            _isPrevention = value;
            OnPropertyChanged();
        }
    }

    private string _icon;

    public string Icon
    {
        get { return _icon; }
        set
        {
            if (string.Equals(_icon, value, StringComparison.Ordinal)) return;
            _icon = value;
            OnPropertyChanged();
        }
    }
}

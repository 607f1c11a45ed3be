/*
 * Represents one vehicle issue as a bindable model built on ApiBindableModel. Every property
 * setter compares the incoming value with its backing field and returns early on a match;
 * otherwise it stores the value and calls OnPropertyChanged. Listeners are therefore notified only
 * on real changes. Strings compare ordinally, numbers and flags with ==, and the two photo
 * collections with Equals. HasOutstandingPayment has no field and is derived from
 * OutstandingPayment, whose setter raises notifications for both names.
 */
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace Sporty.Api.Mimevo.Response;

public class VehicleIssue
    : ApiBindableModel
{
    /// <summary>
    /// Backing field for Type; it has no explicit modifier and so defaults to private like the
    /// other fields.
    /// </summary>
    string type;
    private int id;
    private string paymentUrl;
    private string gearWarningComment;
    private string comments;
    private bool requiresPhoto;
    /// <summary>
    /// The constructor leaves photos null, unlike newPhotos, so code reading Photos must allow for
    /// a missing collection.
    /// </summary>
    private ObservableCollection<string> photos;
    private ObservableCollection<string> newPhotos;
    /// <summary>
    /// Kept separately from NewPhotos; nothing in this class updates it when newPhotos or its items
    /// change.
    /// </summary>
    private bool hasNewPhotos;
    private string title;
    private decimal outstandingPayment;
    private string description;
    private string formUrl;
    private string formUrlTitle;
    private bool canBeCleared;
    private bool isVisible;
    private bool isPrevention;
    private string icon;

    /// <summary>
    /// Starts NewPhotos as an empty collection so callers can add to it without a null check. The
    /// setter raises a NewPhotos notification here because the field starts as null, which does not
    /// equal the new collection.
    /// </summary>
    public VehicleIssue()
    {
        NewPhotos = new ObservableCollection<string>();
    }

    /// <summary>
    /// Names the JSON key for Type through Newtonsoft's JsonProperty attribute; no other property
    /// in this class carries one.
    /// </summary>
    [JsonProperty(nameof(Type))]
    public string Type
    {
        get => type;
        set
        {
            // Ordinal comparison is case- and culture-sensitive, so changing "abc" to "ABC" counts
            // as a change and notifies, while null to null returns early.
            if (string.Equals(type, value, StringComparison.Ordinal))
            {
                return;
            }

            type = value;

            OnPropertyChanged(nameof(Type));
        }
    }

    public int Id
    {
        get => id;
        set
        {
            if (id == value)
            {
                return;
            }

            id = value;

            OnPropertyChanged(nameof(Id));
        }
    }

    public string Comments
    {
        get => comments;
        set
        {
            if (string.Equals(comments, value, StringComparison.Ordinal))
            {
                return;
            }

            comments = value;

            OnPropertyChanged(nameof(Comments));
        }
    }

    public string PaymentUrl
    {
        get => paymentUrl;
        set
        {
            if (string.Equals(paymentUrl, value, StringComparison.Ordinal))
            {
                return;
            }

            paymentUrl = value;

            OnPropertyChanged(nameof(PaymentUrl));
        }
    }

    public string GearWarningComment
    {
        get => gearWarningComment;
        set
        {
            if (string.Equals(gearWarningComment, value, StringComparison.Ordinal))
            {
                return;
            }

            gearWarningComment = value;

            OnPropertyChanged(nameof(GearWarningComment));
        }
    }

    public bool RequiresPhoto
    {
        get => requiresPhoto;
        set
        {
            if (requiresPhoto == value)
            {
                return;
            }

            requiresPhoto = value;

            OnPropertyChanged(nameof(RequiresPhoto));
        }
    }

    public ObservableCollection<string> Photos
    {
        get => photos;
        set
        {
            // ObservableCollection does not override Equals, so this checks reference identity.
            // Assigning a different collection with the same items still notifies, while adding to
            // or removing from the current collection raises nothing through this setter.
            if (Equals(photos, value))
            {
                return;
            }

            photos = value;

            OnPropertyChanged(nameof(Photos));
        }
    }

    public ObservableCollection<string> NewPhotos
    {
        get => newPhotos;
        set
        {
            // Same reference check as Photos; replacing the collection created in the constructor
            // notifies, but editing its items does not go through here.
            if (Equals(newPhotos, value))
            {
                return;
            }

            newPhotos = value;

            OnPropertyChanged(nameof(NewPhotos));
        }
    }

    public bool HasNewPhotos
    {
        get => hasNewPhotos;
        set
        {
            if (hasNewPhotos == value)
            {
                return;
            }

            hasNewPhotos = value;

            OnPropertyChanged(nameof(HasNewPhotos));
        }
    }

    public string Title
    {
        get => title;
        set
        {
            if (string.Equals(title, value, StringComparison.Ordinal))
            {
                return;
            }

            title = value;

            OnPropertyChanged(nameof(Title));
        }
    }

    public string Description
    {
        get => description;
        set
        {
            if (string.Equals(description, value, StringComparison.Ordinal))
            {
                return;
            }

            description = value;

            OnPropertyChanged(nameof(Description));
        }
    }

    public decimal OutstandingPayment
    {
        get => outstandingPayment;
        set
        {
            // Decimal == compares numeric value, so changing 1.0m to 1.00m is treated as no change
            // and raises nothing.
            if (outstandingPayment == value)
            {
                return;
            }

            outstandingPayment = value;

            // Also notifies HasOutstandingPayment, because that property is computed from this
            // value and has no setter of its own; e.g. going from 0 to 25.50 flips it from false
            // to true, and both names are raised.
            OnPropertyChanged(nameof(HasOutstandingPayment));
            OnPropertyChanged(nameof(OutstandingPayment));
        }
    }

    /// <summary>
    /// True only for amounts above zero; a zero or negative balance gives false.
    /// </summary>
    public bool HasOutstandingPayment => OutstandingPayment > 0;

    public string FormUrl
    {
        get => formUrl;
        set
        {
            if (string.Equals(formUrl, value, StringComparison.Ordinal))
            {
                return;
            }

            formUrl = value;

            OnPropertyChanged(nameof(FormUrl));
        }
    }

    public string FormUrlTitle
    {
        get => formUrlTitle;
        set
        {
            if (string.Equals(formUrlTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            formUrlTitle = value;

            OnPropertyChanged(nameof(FormUrlTitle));
        }
    }

    public bool CanBeCleared
    {
        get => canBeCleared;
        set
        {
            if (canBeCleared == value)
            {
                return;
            }

            canBeCleared = value;

            OnPropertyChanged(nameof(CanBeCleared));
        }
    }

    public bool IsVisible
    {
        get => isVisible;
        set
        {
            if (isVisible == value)
            {
                return;
            }

            isVisible = value;

            OnPropertyChanged(nameof(IsVisible));
        }
    }

    public bool IsPrevention
    {
        get => isPrevention;
        set
        {
            if (isPrevention == value)
            {
                return;
            }

            isPrevention = value;

            OnPropertyChanged(nameof(IsPrevention));
        }
    }

    public string Icon
    {
        get => icon;
        set
        {
            if (string.Equals(icon, value, StringComparison.Ordinal))
            {
                return;
            }

            icon = value;

            OnPropertyChanged(nameof(Icon));
        }
    }
}

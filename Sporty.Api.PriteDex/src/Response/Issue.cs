/*
 * Models one issue as a bindable object. Each settable property keeps a private backing field, and
 * its setter returns early when the new value equals the stored one. Only on a real change does it
 * store the value and call the inherited OnPropertyChanged with the property name. Strings compare
 * ordinally, decimals compare by value, and the two photo collections compare with Equals.
 * HasOutstandingPayment is computed and has no setter, so the OutstandingPayment setter raises its
 * change as well.
 */
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace Sporty.Api.PriteDex.Response
{
    public class Issue : ApiBindableModel
    {
        string _type;
        /// <summary>
        /// JsonProperty pins the serialized name to Type, so renaming the C# property would not
        /// change the JSON key.
        /// </summary>
        [JsonProperty("Type")]
        public string Type
        {
            get => _type;
            set
            {
                // With ordinal comparison, null to null counts as no change, but "abc" to "ABC"
                // counts as a change and raises OnPropertyChanged.
                if (string.Equals(_type, value, StringComparison.Ordinal))
                    return;

                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        int _id;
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

        string _comments;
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

        string _paymentUrl;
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

        string _gearWarningComment;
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

        bool _requiresPhoto;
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

        /// <summary>
        /// Only NewPhotos is created here. Photos stays null until it is assigned, so code that
        /// reads Photos must allow for null.
        /// </summary>
        public Issue()
        {
            NewPhotos = new ObservableCollection<string>();
        }

        ObservableCollection<string> _photos;
        public ObservableCollection<string> Photos
        {
            get => _photos;
            set
            {
                // ObservableCollection does not override Equals, so this check compares
                // references. Assigning a different collection with the same items still raises a
                // change. Adding items to the current collection never passes through this setter
                // at all.
                if (Equals(_photos, value))
                    return;

                _photos = value;
                OnPropertyChanged(nameof(Photos));
            }
        }

        ObservableCollection<string> _newPhotos;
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

        /// <summary>
        /// This is a stored flag, not a derived one. Nothing in this class updates it when
        /// NewPhotos changes, so code that adds new photos must set it too.
        /// </summary>
        bool _hasNewPhotos;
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

        string _title;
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

        string _description;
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

        decimal _outstandingPayment;
        public decimal OutstandingPayment
        {
            get => _outstandingPayment;
            set
            {
                // decimal.Equals compares by value, so changing 5.0 to 5.00 counts as equal and
                // raises nothing.
                if (decimal.Equals(_outstandingPayment, value))
                    return;
                _outstandingPayment = value;
                // HasOutstandingPayment reads this field, so its change is raised here, before the
                // change for OutstandingPayment itself. Both are raised even when the bool stays
                // the same; for example, going from 10 to 20 keeps it true.
                OnPropertyChanged(nameof(HasOutstandingPayment));
                OnPropertyChanged(nameof(OutstandingPayment));
            }
        }

        /// <summary>
        /// True only for amounts above zero: 0 gives false, 12.50 gives true, and a negative amount
        /// also gives false.
        /// </summary>
        public bool HasOutstandingPayment => OutstandingPayment > 0;

        string _formUrl;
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

        string _formUrlTitle;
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

        bool _canBeCleared;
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

        bool _isVisible;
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

        bool _isPrevention;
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

        string _icon;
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
}

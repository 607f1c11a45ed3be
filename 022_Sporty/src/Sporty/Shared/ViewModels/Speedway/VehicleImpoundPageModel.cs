/*
 * Collects the details of a vehicle impound (driver, witness, optional parent, the impounded item,
 * an optional booked inspection and an optional security tag) and posts them to the Speedway API
 * as one create request. Each property that CanSave reads raises change notices for CanSave and
 * SaveCommand when set, so the save button is re-evaluated as the user edits. Two yes/no
 * selections switch on extra required fields: a booked inspection needs a date, a time and a
 * location, and an attached tag needs a tag number. On success, SaveAsync records the selected
 * track on the user and shows the success popup.
 */
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using Sporty.Api.Speedway.Requests;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Speedway;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.ViewModels.Speedway.Base;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class VehicleImpoundPageModel : VehicleBasePageModel
    {
        /// <summary>
        /// Both option lists are built once here and never replaced, so their properties have no
        /// setters or change notices.
        /// </summary>
        public VehicleImpoundPageModel()
        {
            YesNoOptions = SpeedwayPickListFactory.YesNo();
            VehicleImpoundOptions = SpeedwayPickListFactory.VehicleImpoundItemImpounded();
        }

        /// <summary>
        /// Acknowledgement flag; CanSave is false until it is true.
        /// </summary>
        bool _isUnderstood;
        public bool IsUnderstood
        {
            get => _isUnderstood;
            set
            {
                if (_isUnderstood == value)
                {
                    return;
                }

                _isUnderstood = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IsUnderstood));
            }
        }

        public bool CanSave
        {
            get
            {
                // Driver and witness names must have values and all three selections must be made.
                var basicEntriesAnswered = DriverName.HasValue()
                       && WitnessName.HasValue()
                       && BookedInspection != null
                       && SecurityTagAttached != null
                       && ItemImpounded != null;

                // The conditional groups start as true, so they only block saving when their
                // yes/no answer is Yes. With an inspection booked but no location, CanSave is
                // false even if everything else is filled. With no inspection booked, date, time
                // and location are ignored.
                var inspectionEntriesAnswered = true;
                if (IsInspectionBooked)
                {
                    inspectionEntriesAnswered = InspectionDate.HasValue
                                                && InspectionTime.HasValue
                                                && InspectionLocation.HasValue();
                }

                var securityTagEntriesAnswered = true;
                if (IsSecurityTagAttached)
                {
                    securityTagEntriesAnswered = SecurityTag.HasValue();
                }

                return IsUnderstood
                       && basicEntriesAnswered
                       && inspectionEntriesAnswered
                       && securityTagEntriesAnswered;
            }
        }

        public List<SelectListItem<string>> YesNoOptions { get; }

        public List<SelectListItem<string>> VehicleImpoundOptions { get; }

        string _driverName;

        public string DriverName
        {
            get => _driverName;
            set
            {
                if (string.Equals(_driverName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _driverName = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(DriverName));
            }
        }

        string _witnessName;

        public string WitnessName
        {
            get => _witnessName;
            set
            {
                if (string.Equals(_witnessName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _witnessName = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WitnessName));
            }
        }

        string _parentName;

        /// <summary>
        /// Optional: it raises no CanSave or SaveCommand notice, because CanSave never reads it.
        /// </summary>
        public string ParentName
        {
            get => _parentName;
            set
            {
                if (string.Equals(_parentName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _parentName = value;
                OnPropertyChanged(nameof(ParentName));
            }
        }

        SelectListItem<string> _bookedInspection;

        public SelectListItem<string> BookedInspection
        {
            get => _bookedInspection;
            set
            {
                if (Equals(_bookedInspection, value))
                {
                    return;
                }

                _bookedInspection = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                // IsInspectionBooked is computed from this selection, so it is notified here as
                // well.
                OnPropertyChanged(nameof(IsInspectionBooked));
                OnPropertyChanged(nameof(BookedInspection));
            }
        }

        /// <summary>
        /// A null selection reads as false, so nothing counts as booked until an option is picked;
        /// otherwise the option's Value string is converted with ToBool.
        /// </summary>
        public bool IsInspectionBooked => BookedInspection?.Value.ToBool() ?? false;

        DateTime? _inspectionDate;

        public DateTime? InspectionDate
        {
            get => _inspectionDate;
            set
            {
                if (Equals(_inspectionDate, value))
                {
                    return;
                }

                _inspectionDate = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(InspectionDate));
            }
        }

        TimeSpan? _inspectionTime;

        public TimeSpan? InspectionTime
        {
            get => _inspectionTime;
            set
            {
                if (Equals(_inspectionTime, value))
                {
                    return;
                }

                _inspectionTime = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(InspectionTime));
            }
        }

        string _inspectionLocation;

        public string InspectionLocation
        {
            get => _inspectionLocation;
            set
            {
                if (string.Equals(_inspectionLocation, value, StringComparison.Ordinal))
                {
                    return;
                }

                _inspectionLocation = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(InspectionLocation));
            }
        }
        
        SelectListItem<string> _itemImpounded;

        public SelectListItem<string> ItemImpounded
        {
            get => _itemImpounded;
            set
            {
                if (Equals(_itemImpounded, value))
                {
                    return;
                }

                _itemImpounded = value;
                // The impounded item is required by CanSave because SaveAsync dereferences it.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(ItemImpounded));
            }
        }

        string _componentDetails;

        /// <summary>
        /// Optional, like ParentName: it is sent with the request but never read by CanSave.
        /// </summary>
        public string ComponentDetails
        {
            get => _componentDetails;
            set
            {
                if (string.Equals(_componentDetails, value, StringComparison.Ordinal))
                {
                    return;
                }

                _componentDetails = value;
                OnPropertyChanged(nameof(ComponentDetails));
            }
        }

        SelectListItem<string> _securityTagAttached;

        public SelectListItem<string> SecurityTagAttached
        {
            get => _securityTagAttached;
            set
            {
                if (Equals(_securityTagAttached, value))
                {
                    return;
                }

                _securityTagAttached = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IsSecurityTagAttached));
                OnPropertyChanged(nameof(SecurityTagAttached));
            }
        }

        /// <summary>
        /// Same rule as IsInspectionBooked: no selection means false.
        /// </summary>
        public bool IsSecurityTagAttached => SecurityTagAttached?.Value.ToBool() ?? false;

        string _securityTag;

        public string SecurityTag
        {
            get => _securityTag;
            set
            {
                if (string.Equals(_securityTag, value, StringComparison.Ordinal))
                {
                    return;
                }

                _securityTag = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SecurityTag));
            }
        }

        /// <summary>
        /// A new command is built on every read. The SaveCommand notices raised by the setters make
        /// bindings read a fresh command whose canExecute reflects the current CanSave.
        /// </summary>
        public ICommand SaveCommand =>
            new AsyncRelayCommand(
                execute: SaveAsync,
                canExecute: () => CanSave);

        async Task SaveAsync()
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;
                
                // Stays null when no inspection is booked. When one is booked, CanSave has
                // required both date and time, and the time is added to the date as ticks: a date
                // with a zero time part plus 14:30 gives 14:30 on that day, written as an ISO 8601
                // string. Any time part already on the date is added to.
                string bookedInspectionDateTime = null;
                if (IsInspectionBooked)
                {
                    DateTime date = InspectionDate.Value;
                    bookedInspectionDateTime = (date.AddTicks(InspectionTime.Value.Ticks))
                        .ToIso8601();
                }

                // InspectionLocation, SecurityTag and ComponentDetails are sent as they stand,
                // even when the matching yes/no answer is No. ItemImpounded's Value string is
                // converted to SpeedwayImpoundType, and the track comes from SelectedTrack.
                await SpeedwayApiClient.CreateVehicleImpoundAsync(
                    Vehicle.AssetId,
                    new CreateVehicleImpoundRequest
                    {
                        TrackId = SelectedTrack.Id,
                        ComponentDetails = ComponentDetails,
                        DriverName = DriverName,
                        HasInspectionBeenBooked = IsInspectionBooked,
                        InspectionBookingDate = bookedInspectionDateTime,
                        InspectionBookingLocation = InspectionLocation,
                        ItemImpounded = ItemImpounded.Value.ToEnum<SpeedwayImpoundType>(),
                        ParentName = ParentName,
                        SecurityTagAttached = IsSecurityTagAttached,
                        SecurityTagNumber = SecurityTag,
                        WitnessName = WitnessName,
                        TermsUnderstood = IsUnderstood
                    });

                // If the create call throws, this line and the popup are skipped, so the user's
                // saved track changes only after a successful create.
                SaveSelectedTrackIdToUser();
                
                ShowSuccessPopup = true;
            });
        }
    }
}

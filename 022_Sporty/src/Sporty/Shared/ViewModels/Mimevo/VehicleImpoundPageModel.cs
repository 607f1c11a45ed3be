/*
 * Collects the details of a vehicle impound on a page and sends them as one create request for the
 * current vehicle and event. Bound properties hold each field. The setters of fields that CanSave
 * reads raise CanSave and SaveCommand, so the rebuilt command re-checks whether it can run. Yes/no
 * pick items are turned into the IsInspectionBooked and IsSecurityTagAttached flags. These flags
 * decide which conditional fields are required and what is sent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Sporty.Api.Mimevo.Requests;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms.Enums;
using GarmeRen.SportyForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Sporty.Shared.Pages;
using Command = Xamarin.Forms.Command;
using GarmeRen.Mimevo;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleImpoundPageModel : Base.VehicleBasePageModel
    {
        /// <summary>
        /// Builds the pick lists once; the picker bindings rely on them being set before the page
        /// binds.
        /// </summary>
        public VehicleImpoundPageModel()
        {
            YesNoOptions = MimevoPickListFactory.YesNo();
            VehicleImpoundOptions = MimevoPickListFactory.VehicleImpoundItemImpounded();
        }

        /// <summary>
        /// Acknowledgement flag that both CanSave and the request need.
        /// </summary>
        private bool _isUnderstood;
        public bool IsUnderstood
        {
            get => _isUnderstood;
            set
            {
                if (_isUnderstood == value)
                    return;

                _isUnderstood = value;
                // SaveCommand builds a new AsyncCommand on each get, so raising it makes the
                // button re-read the command and re-evaluate CanSave.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IsUnderstood));
            }
        }

        /// <summary>
        /// Requires the acknowledgement, driver and witness names, both yes/no picks and the
        /// impounded item. Booking
        /// also needs date, time and location, and an attached tag needs its number. The
        /// non-short-circuit &amp; evaluates every operand but gives the same result as &amp;&amp;.
        /// </summary>
        public bool CanSave =>
            IsUnderstood &
            DriverName.HasValue() &
            WitnessName.HasValue() &
            BookedInspection is not null &
            SecurityTagAttached is not null &
            ItemImpounded is not null &
            (!IsInspectionBooked || (InspectionDate.HasValue && InspectionTime.HasValue &&
                InspectionLocation.HasValue())) &
            (!IsSecurityTagAttached || SecurityTag.HasValue());

        /// <summary>
        /// Choices for both yes/no pickers; a chosen item's Value is read with ToBool.
        /// </summary>
        public List<SelectListItem<string>> YesNoOptions { get; }

        /// <summary>
        /// Choices for ItemImpounded; the chosen Value is converted to MimevoImpoundType on save.
        /// </summary>
        public List<SelectListItem<string>> VehicleImpoundOptions { get; }

        private string _driverName;
        public string DriverName
        {
            get => _driverName;
            set
            {
                if (string.Equals(_driverName, value, StringComparison.Ordinal))
                    return;

                _driverName = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(DriverName));
            }
        }

        private string _witnessName;
        public string WitnessName
        {
            get => _witnessName;
            set
            {
                if (string.Equals(_witnessName, value, StringComparison.Ordinal))
                    return;

                _witnessName = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WitnessName));
            }
        }

        /// <summary>
        /// Optional field: it is not in CanSave, so its setter raises only its own name.
        /// </summary>
        private string _parentName;
        public string ParentName
        {
            get => _parentName;
            set
            {
                if (string.Equals(_parentName, value, StringComparison.Ordinal))
                    return;

                _parentName = value;
                OnPropertyChanged(nameof(ParentName));
            }
        }


        private SelectListItem<string> _bookedInspection;
        public SelectListItem<string> BookedInspection
        {
            get => _bookedInspection;
            set
            {
                if (Equals(_bookedInspection, value))
                    return;

                _bookedInspection = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                // IsInspectionBooked is derived from this pick, so it is raised here for the date,
                // time and location fields to show or hide.
                OnPropertyChanged(nameof(IsInspectionBooked));
                OnPropertyChanged(nameof(BookedInspection));
            }
        }

        /// <summary>
        /// No pick yet counts as not booked.
        /// </summary>
        public bool IsInspectionBooked => BookedInspection?.Value.ToBool() ?? false;

        private DateTime? _inspectionDate;
        public DateTime? InspectionDate
        {
            get => _inspectionDate;
            set
            {
                if (Equals(_inspectionDate, value))
                    return;

                _inspectionDate = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(InspectionDate));
            }
        }


        private TimeSpan? _inspectionTime;
        public TimeSpan? InspectionTime
        {
            get => _inspectionTime;
            set
            {
                if (Equals(_inspectionTime, value))
                    return;

                _inspectionTime = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(InspectionTime));
            }
        }

        private string _inspectionLocation;
        public string InspectionLocation
        {
            get => _inspectionLocation;
            set
            {
                if (string.Equals(_inspectionLocation, value, StringComparison.Ordinal))
                    return;

                _inspectionLocation = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(InspectionLocation));
            }
        }

        // Item Impounded
        private SelectListItem<string> _itemImpounded;
        public SelectListItem<string> ItemImpounded
        {
            get => _itemImpounded;
            set
            {
                if (Equals(_itemImpounded, value))
                    return;

                _itemImpounded = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(ItemImpounded));
            }
        }

        // component details
        private string _componentDetails;
        /// <summary>
        /// Optional; sent as typed and not checked by CanSave.
        /// </summary>
        public string ComponentDetails
        {
            get => _componentDetails;
            set
            {
                if (string.Equals(_componentDetails, value, StringComparison.Ordinal))
                    return;

                _componentDetails = value;
                OnPropertyChanged(nameof(ComponentDetails));
            }
        }

        private SelectListItem<string> _securityTagAttached;
        public SelectListItem<string> SecurityTagAttached
        {
            get => _securityTagAttached;
            set
            {
                if (Equals(_securityTagAttached, value))
                    return;

                _securityTagAttached = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IsSecurityTagAttached));
                OnPropertyChanged(nameof(SecurityTagAttached));
            }
        }

        /// <summary>
        /// No pick yet counts as no tag attached.
        /// </summary>
        public bool IsSecurityTagAttached => SecurityTagAttached?.Value.ToBool() ?? false;

        private string _securityTag;
        public string SecurityTag
        {
            get => _securityTag;
            set
            {
                if (string.Equals(_securityTag, value, StringComparison.Ordinal))
                    return;

                _securityTag = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SecurityTag));
            }
        }

        /// <summary>
        /// The can-execute check is CanSave, so SaveAsync only runs with every required field
        /// filled. That includes the date and time that SaveAsync dereferences when booked.
        /// </summary>
        public ICommand SaveCommand => new AsyncCommand(SaveAsync, () => CanSave);
        private async Task SaveAsync()
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;

                // Stays null when no inspection is booked.
                string inspectionDateTimeIsoString = null;
                // The time of day is added to the picked date. For example, a date at midnight
                // plus 14:30 gives 14:30 on that day; if the date already carried a time, the span
                // is added on top of it.
                if (IsInspectionBooked)
                    inspectionDateTimeIsoString = InspectionDate!.Value.AddTicks(InspectionTime!.Value.Ticks)
                        .ToIso8601();

                // Sends the event id as TrackId, the yes/no flags as booleans, and the impounded
                // item converted with ToEnum. The location and tag number are sent as they stand
                // even when their flag is false.
                await MimevoApiClient.CreateVehicleImpoundAsync(Vehicle.AssetId, new CreateVehicleImpoundRequest()
                {
                    TrackId = SelectedEvent.Id,
                    ComponentDetails = ComponentDetails,
                    DriverName = DriverName,
                    HasInspectionBeenBooked = IsInspectionBooked,
                    InspectionBookingDate = inspectionDateTimeIsoString,
                    InspectionBookingLocation = InspectionLocation,
                    ItemImpounded = ItemImpounded.Value.ToEnum<MimevoImpoundType>(),
                    ParentName = ParentName,
                    SecurityTagAttached = IsSecurityTagAttached,
                    SecurityTagNumber = SecurityTag,
                    WitnessName = WitnessName,
                    TermsUnderstood = IsUnderstood
                });

                // Signals success through the popup flag; the page does not navigate here.
                ShowSuccessPopup = true;
            });
        }
    }
}

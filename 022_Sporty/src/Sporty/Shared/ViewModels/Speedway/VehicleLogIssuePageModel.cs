/*
 * View model for a form that records an issue against a vehicle: the user picks a yes/no answer
 * for whether it must be resolved, enters damage text and optional conditions to fix, attaches
 * photos and has a track selected. CanSave decides whether SaveCommand may run, and each setter
 * that feeds CanSave also raises change notifications for CanSave and SaveCommand, so the bound
 * view re-reads the command and re-checks it. Saving sends a CreateVehicleDamageRequest through
 * SpeedwayApiClient.VehicleDamageAsync, then stores the selected track id for the user and raises
 * the success popup flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Sporty.Api.Speedway.Requests;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Speedway;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Speedway.Base;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class VehicleLogIssuePageModel : VehicleBasePageModel
    {
        /// <summary>
        /// Choices for the must-be-resolved picker, taken from the shared picklist factory.
        /// </summary>
        private List<SelectListItem<string>> _yesNoItems = SpeedwayPickListFactory.YesNo();
        private SelectListItem<string> _mustBeResolved;
        private ObservableCollection<string> _photos = new ObservableCollection<string>();
        private string _conditionsToFix;
        private string _damageText;

        /// <summary>
        /// A resolve choice, a track and damage text are always required; conditions to fix are
        /// also required when the chosen value converts to true through ToBool. With MustBeResolved
        /// null, both branches are false, so nothing can be saved until an answer is picked.
        /// </summary>
        public bool CanSave => MustBeResolved?.Value.ToBool() == true
            ? (MustBeResolved != null && SelectedTrack != null && GarmeRen.Extensions.StringExtensions.HasValue(DamageText) && GarmeRen.Extensions.StringExtensions.HasValue(ConditionsToFix))
            : (MustBeResolved != null && SelectedTrack != null && GarmeRen.Extensions.StringExtensions.HasValue(DamageText));

        /// <summary>
        /// The getter builds a new AsyncCommand on every read, and its can-execute delegate reads
        /// CanSave live; raising a SaveCommand change makes the binding fetch a fresh command that
        /// reflects the current field values.
        /// </summary>
        public ICommand SaveCommand => new AsyncCommand(async () =>
                {
                    await ErrorWrapperAsync(async () =>
                    {
                        IsLoading = true;
                        // Photo paths are converted to byte payloads when the request is built,
                        // the date is the device's local time, and FixItTicketRequired comes from
                        // IsMustBeResolved, not from CanSave's ToBool conversion.
                        await SpeedwayApiClient.VehicleDamageAsync(Vehicle.AssetId,
                            new CreateVehicleDamageRequest
                            {
                                DamageText = DamageText,
                                ConditionsPhotos = Photos.ImagePathsToBytes().ToList(),
                                TrackId = SelectedTrack.Id,
                                Date = DateTime.Now,
                                ConditionsToFix = ConditionsToFix,
                                FixItTicketRequired = IsMustBeResolved
                            });

                        // These run only after the awaited request completes, so a call that
                        // throws leaves the track id unsaved and no success popup shown.
                        SaveSelectedTrackIdToUser();
                        ShowSuccessPopup = true;
                    });
                }, () => CanSave);

        public List<SelectListItem<string>> YesNoItems
        {
            get => _yesNoItems;
            set
            {
                // Skips the notification when the same list instance is assigned again.
                if (Equals(_yesNoItems, value))
                {
                    return;
                }

                _yesNoItems = value;
                OnPropertyChanged(nameof(YesNoItems));
            }
        }

        /// <summary>
        /// True only when the chosen item's value is exactly the string "true"; a null choice gives
        /// false.
        /// </summary>
        public bool IsMustBeResolved => MustBeResolved?.Value.Equals("true") == true;

        public SelectListItem<string> MustBeResolved
        {
            get => _mustBeResolved;
            set
            {
                if (Equals(_mustBeResolved, value))
                {
                    return;
                }

                _mustBeResolved = value;
                // CanSave and SaveCommand are raised along with the field because both depend on
                // the answer; IsMustBeResolved is raised for the same reason.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IsMustBeResolved));
                OnPropertyChanged(nameof(MustBeResolved));
            }
        }

        public ObservableCollection<string> Photos
        {
            get => _photos;
            set
            {
                if (Equals(_photos, value))
                {
                    return;
                }

                _photos = value;
                OnPropertyChanged(nameof(Photos));
            }
        }
        public string ConditionsToFix
        {
            get => _conditionsToFix;
            set
            {
                // Ordinal comparison, so a change in letter case alone still counts as a new value
                // and re-evaluates CanSave.
                if (string.Equals(_conditionsToFix, value, StringComparison.Ordinal))
                {
                    return;
                }

                _conditionsToFix = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(ConditionsToFix));
            }
        }

        public string DamageText
        {
            get => _damageText;
            set
            {
                // Same ordinal check as ConditionsToFix; DamageText is required in both CanSave
                // branches, so any edit must refresh the save state.
                if (string.Equals(_damageText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _damageText = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(DamageText));
            }
        }
    }
}

/*
 * Collects a vehicle damage report (description, conditions to fix, photo paths and a yes/no
 * choice on whether it must be resolved) and sends it through
 * SpeedwayApiClient.VehicleDamageAsync. Setters of the values that gate saving also raise change
 * notices for CanSave and SaveCommand, so a bound save button re-evaluates. Saving runs inside
 * ErrorWrapperAsync and sets IsLoading before the API call. After the call returns, it calls
 * SaveSelectedTrackIdToUser and shows the success popup.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.General;
using Sporty.Api.Speedway.Requests;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Speedway;
using Sporty.Shared.Extensions;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class VehicleLogIssuePageModel : VehicleBasePageModel
    {
        List<SelectListItem<string>> _yesNoItems = SpeedwayPickListFactory.YesNo();
        private SelectListItem<string> _mustBeResolved;
        private ObservableCollection<string> _photos = new ObservableCollection<string>();
        private string _conditionsToFix;
        private string _damageText;
        /// <summary>
        /// When MustBeResolved's value reads as true through ToBool, ConditionsToFix is also
        /// required. Otherwise a choice, a track and damage text are enough. For example, "no" with
        /// a track and damage text but empty conditions gives true.
        /// </summary>
        public bool CanSave => MustBeResolved?.Value.ToBool() == true
            ? MustBeResolved != null && SelectedTrack != null && DamageText.HasValue()&& ConditionsToFix.HasValue()
            : MustBeResolved != null && SelectedTrack != null && DamageText.HasValue();

        /// <summary>
        /// A new command is built on every read, so raising a change notice for SaveCommand hands
        /// the view a fresh command whose CanExecute checks the current CanSave.
        /// </summary>
        public ICommand SaveCommand => new AsyncRelayCommand(async () =>
            {
                await ErrorWrapperAsync(async () =>
                    {
                        IsLoading = true;
                        // Photo paths are converted to bytes only at send time. Date is the local
                        // clock when the user saves.
                        await SpeedwayApiClient.VehicleDamageAsync(Vehicle.AssetId, new CreateVehicleDamageRequest
                        {
                            DamageText = DamageText,
                            ConditionsPhotos = Photos.ImagePathsToBytes().ToList(),
                            TrackId = SelectedTrack.Id,
                            Date = DateTime.Now,
                            ConditionsToFix = ConditionsToFix,
                            FixItTicketRequired = IsMustBeResolved
                        });
                        // Reached only if the API call did not throw, so a failed send skips the
                        // track save and the success popup.
                        SaveSelectedTrackIdToUser();
                        ShowSuccessPopup = true;
                    }
                );
            }, () => CanSave
        );

        public List<SelectListItem<string>> YesNoItems
        {
            get => _yesNoItems;
            set
            {
                if (Equals(_yesNoItems, value))
                {
                    return;
                }

                _yesNoItems = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Compares the raw value to "true" exactly and case-sensitively. A null selection gives
        /// false.
        /// </summary>
        public bool IsMustBeResolved => MustBeResolved?.Value.Equals("true") ?? false;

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
                // CanSave, SaveCommand and IsMustBeResolved all derive from this choice, so each
                // is notified to refresh its bindings.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IsMustBeResolved));
                OnPropertyChanged();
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
                OnPropertyChanged();
            }
        }

        public string ConditionsToFix
        {
            get => _conditionsToFix;
            set
            {
                // An ordinal comparison means a change in letter case alone still counts as an
                // edit and notifies.
                if (string.Equals(_conditionsToFix, value, StringComparison.Ordinal))
                {
                    return;
                }

                _conditionsToFix = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        public string DamageText
        {
            get => _damageText;
            set
            {
                if (string.Equals(_damageText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _damageText = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }
    }
}

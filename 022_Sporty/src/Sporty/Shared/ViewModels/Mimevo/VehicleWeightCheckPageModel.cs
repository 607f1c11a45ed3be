/*
 * Records a weigh-in for a vehicle. The user enters a final weight, comments and photos, and
 * either PassCommand or FailCommand sets PassFail and then calls Save. Save sends the weight, the
 * compliance flag derived from PassFail, the selected track and the photo bytes to the API. It
 * then records the selected track and shows the success popup. Both commands can run only when
 * CanSave holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Models;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Mimevo.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleWeightCheckPageModel : VehicleBasePageModel
    {
        private DateTime _date = DateTime.Now;

        public DateTime Date
        {
            get { return _date; }
            set
            {
                if (DateTime.Equals(_date, value)) return;
                _date = value;
                OnPropertyChanged(nameof(Date));
            }
        }

        private int? _finalWeightKg;

        /// <summary>
        /// Nullable, so an empty entry is null rather than zero.
        /// </summary>
        public int? FinalWeightKg
        {
            get { return _finalWeightKg; }
            set
            {
                // Compares as boxed values, so two nulls count as equal and the setter returns
                // without raising anything.
                if (int.Equals(FinalWeightKg, value)) return;
                _finalWeightKg = value;
                // The pass and fail commands are rebuilt on each get, so raising their names makes
                // bindings re-read can-execute against the new weight.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(FailCommand));
                OnPropertyChanged(nameof(PassCommand));
                OnPropertyChanged(nameof(FinalWeightKg));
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
                OnPropertyChanged(nameof(Comments));
            }
        }

        /// <summary>
        /// A null weight makes the comparison false, so both a null weight and 0 block saving. A
        /// weight of 1 passes if a track is selected.
        /// </summary>
        public bool CanSave => SelectedTrack != null && FinalWeightKg > 0;

        private PassFail _passFail;

        public PassFail PassFail
        {
            get { return _passFail; }
            set
            {
                if (_passFail == value) return;
                _passFail = value;
                OnPropertyChanged(nameof(PassFail));
            }
        }

        /// <summary>
        /// PassFail is set before Save runs because Save reads it to fill Compliant.
        /// </summary>
        public ICommand FailCommand => new AsyncCommand(async () =>
        {
            PassFail = PassFail.Fail;
            await Save();
        }, () => CanSave);

        public ICommand PassCommand => new AsyncCommand(async () =>
        {
            PassFail = PassFail.Pass;
            await Save();
        }, () => CanSave);

        private ObservableCollection<string> _photos = new ObservableCollection<string>();

        public ObservableCollection<string> Photos
        {
            get { return _photos; }
            set
            {
                if (Equals(Photos, value)) return;
                _photos = value;
                OnPropertyChanged(nameof(Photos));
            }
        }

        private async Task Save()
        {
            IsLoading = true;

            // Every field is read at send time, so the request reflects whatever values the
            // properties hold when the command runs.
            await ErrorWrapperAsync(async () =>
            {
                await MimevoApiClient.CreateVehicleWeighInAsync(Vehicle.AssetId, new CreateVehicleWeighInRequest
                {
                    Comments = Comments,
                    Compliant = PassFail == PassFail.Pass,
                    TrackId = SelectedTrack.Id,
                    Weight = FinalWeightKg.GetValueOrDefault(),
                    Photos = Photos.ImagePathsToBytes().ToList()
                });

                // Called with no argument, unlike the form pages, which pass a picker answer.
                SaveSelectedTrackIdToUser();

                ShowSuccessPopup = true;
            });
        }

        /// <summary>
        /// Kept as a separate collection from Photos. Save sends only the contents of Photos.
        /// </summary>
        private ObservableCollection<string> _newPhotos = new ObservableCollection<string>();

        public ObservableCollection<string> NewPhotos
        {
            get { return _newPhotos; }
            set
            {
                if (Equals(NewPhotos, value)) return;
                _newPhotos = value;
                OnPropertyChanged(nameof(NewPhotos));
            }
        }

        private bool _hasNewPhotos;

        public bool HasNewPhotos
        {
            get { return _hasNewPhotos; }
            set
            {
                if (_hasNewPhotos == value) return;
                _hasNewPhotos = value;
                OnPropertyChanged(nameof(HasNewPhotos));
            }
        }
    }
}

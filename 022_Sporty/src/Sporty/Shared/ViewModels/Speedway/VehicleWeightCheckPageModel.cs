/*
 * Records a vehicle's weigh-in result with a pass or fail outcome. The entered weight and the
 * selected track decide CanSave, which gates both PassCommand and FailCommand. Each command first
 * sets PassFail and then calls Save. Save builds a CreateVehicleWeighInRequest from the comments,
 * the outcome, the track, the weight and Photos converted to bytes. It posts the request for the
 * vehicle's AssetId, stores the track for the user and raises the success popup, all inside
 * ErrorWrapperAsync.
 */
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.General;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Speedway.Base;
using GarmeRen.Extensions;

namespace Sporty.Shared.ViewModels.Speedway
{
	public class VehicleWeightCheckPageModel : VehicleBasePageModel
	{
		private DateTime _date = DateTime.Now;
		private int? _finalWeightKg;
		private string _comments;
		private PassFail _passFail;
		private bool _hasNewPhotos;
		private ObservableCollection<string> _photos = new ObservableCollection<string>();
		private ObservableCollection<string> _newPhotos = new ObservableCollection<string>();


		public DateTime Date
		{
			get => _date;
			set
			{
				if (Equals(_date, value))
				{
					return;
				}

				_date = value;
				OnPropertyChanged(nameof(Date));
			}
		}

		public int? FinalWeightKg
		{
			get => _finalWeightKg;
			set
			{
				if (Equals(_finalWeightKg, value))
				{
					return;
				}

				_finalWeightKg = value;
				// Changing the weight re-announces CanSave and both commands, so bound buttons
				// re-evaluate their CanSave guard.
				OnPropertyChanged(nameof(CanSave));
				OnPropertyChanged(nameof(FailCommand));
				OnPropertyChanged(nameof(PassCommand));
				OnPropertyChanged(nameof(FinalWeightKg));
			}
		}

		public string Comments
		{
			get => _comments;
			set
			{
				if (Equals(_comments, value))
				{
					return;
				}

				_comments = value;
				OnPropertyChanged(nameof(Comments));
			}
		}

		/// <summary>
		/// The lifted comparison on int? is false for null, so a missing weight, 0 or -5 all block
		/// saving, while 72 with a track selected allows it.
		/// </summary>
		public bool CanSave => this.SelectedTrack == null ? false : this.FinalWeightKg > 0;

		public PassFail PassFail
		{
			get => this._passFail;
			set
			{
				if (this._passFail == value)
				{
					return;
				}

				this._passFail = value;
				OnPropertyChanged(nameof(PassFail));
			}
		}

		private async Task Save()
		{
			IsLoading = true;
			await ErrorWrapperAsync(async () =>
			{
				// Compliant mirrors PassFail, which the invoking command set just before calling
				// Save; GetValueOrDefault maps a null weight to 0.
				var request = new CreateVehicleWeighInRequest
				{
					Comments = this.Comments,
					Compliant = this.PassFail == PassFail.Passed,
					TrackId = this.SelectedTrack.Id,
					Weight = FinalWeightKg.GetValueOrDefault(),
					Photos = this.Photos.ImagePathsToBytes().ToList()
				};

				await this.SpeedwayApiClient.CreateVehicleWeighInAsync(this.Vehicle.AssetId, request);
				// This runs only after the weigh-in post completes, so a post that throws leaves
				// the stored track unchanged.
				this.SaveSelectedTrackIdToUser();

				this.ShowSuccessPopup = true;
			});
		}

		public ICommand FailCommand => new AsyncRelayCommand((async () =>
		{
			// Setting the outcome before Save matters, because Save reads PassFail to fill
			// Compliant.
			this.PassFail = PassFail.Failed;
			await Save();
		}), () => CanSave);

		public ICommand PassCommand => new AsyncRelayCommand((async () =>
		{
			this.PassFail = PassFail.Passed;
			await Save();
		}), () => CanSave);

		public ObservableCollection<string> Photos
		{
			get => this._photos;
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

		public ObservableCollection<string> NewPhotos
		{
			get => this._newPhotos;
			set
			{
				if (Equals(_newPhotos, value))
				{
					return;
				}

				_newPhotos = value;
				OnPropertyChanged(nameof(NewPhotos));
			}
		}

		public bool HasNewPhotos
		{
			get => this._hasNewPhotos;
			set
			{
				if (this._hasNewPhotos == value)
				{
					return;
				}

				this._hasNewPhotos = value;
				OnPropertyChanged(nameof(HasNewPhotos));
			}
		}
	}
}

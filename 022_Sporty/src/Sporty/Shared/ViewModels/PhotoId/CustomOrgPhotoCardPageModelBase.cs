/*
 * Backs a landscape carousel of custom organisation photo cards with a menu overlay and commands
 * to step between, delete or add cards. Cards come from PhotoCard records, newest Id first, each
 * wrapped in a PhotoCardCustomOrgModel. The previous and next commands do not change CurrentIndex;
 * they only raise CardChanged with the target index for subscribers. Appearing forces landscape
 * and disappearing forces portrait through an IOrientationHandler taken from the service locator.
 */
using Acr.UserDialogs;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.PhotoId;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonServiceLocator;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace Sporty.Shared.ViewModels.PhotoId
{
	public abstract class CustomOrgPhotoCardPageModelBase : BasePageModel
	{
		private int currentIndex;

		private ObservableCollection<PhotoCardCustomOrgModel> photoCards = new ObservableCollection<PhotoCardCustomOrgModel>();

		public CustomOrgPhotoCardPageModelBase()
		{
			var widthInDevice = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;

			// Converts the screen width from pixels to device units first: a 1080 pixel wide
			// screen at density 3 gives 360, so ImageWidth is (360 - 100) / 3 * 2, about 173.3.
			ImageWidth = (widthInDevice - 100d) / 3 * 2;
		}

		public event EventHandler<int> CardChanged;

		// The MAUI pages show the menu as an overlay (PhotocardMenu, visible while ShowMenu) with these options.
		public ICommand MenuCommand => new Command(() => ShowMenu = true);

		public ICommand CloseMenuCommand => new Command(() => ShowMenu = false);

		public ICommand GoHomeCommand => new Command(() =>
		{
			ShowMenu = false;
			NavigationService.PopAsync();
		});

		public ICommand AddAnotherCardCommand => new Command(async () =>
		{
			ShowMenu = false;
			var searchPage = new Search();
			await NavigationService.PushAsync(searchPage);
			NavigationService.RemovePageUnderCurrent();
		});

		public ICommand ClearCommand => new Command(async () =>
		{
			ShowMenu = false;
			await DeleteCurrentCardAsync();
		});

		private bool showMenu;

		public bool ShowMenu
		{
			get => showMenu;
			set
			{
				if (showMenu == value) return;
				showMenu = value;
				OnPropertyChanged(nameof(ShowMenu));
			}
		}

		// The cards are shown in landscape only (IRotation on the pages).
		public bool ForceLandscape => true;

		public int CurrentIndex
		{
			get => currentIndex;

			set
			{
				if (currentIndex == value)
				{
					return;
				}

				currentIndex = value;

				OnPropertyChanged(nameof(PreviousCard));
				OnPropertyChanged(nameof(NextCard));
				OnPropertyChanged(nameof(CurrentIndex));
			}
		}

		/// <summary>
		/// Deletes the current card's record, removes it from the list and resets the index to 0.
		/// An empty list closes the page; otherwise CardChanged reports index 0, so the view shows
		/// the first card.
		/// </summary>
		public async Task DeleteCurrentCardAsync()
		{
			PhotoCards[CurrentIndex].Delete();
			PhotoCards.RemoveAt(CurrentIndex);
			CurrentIndex = 0;

			if (PhotoCards.Count == 0)
			{
				await NavigationService.PopAsync();
			}
			else
			{
				CurrentIndex = 0;
				this.CardChanged?.Invoke(this, 0);
			}

			OnPropertyChanged(nameof(HasMultiple));
		}

		/// <summary>
		/// With one card or none this does nothing; the index from LoopedPrevious is only passed on
		/// through CardChanged.
		/// </summary>
		public ICommand PreviousCard => new Command(() =>
		{
			if (!HasMultiple)
			{
				return;
			}

			var (card, index) = PhotoCards.LoopedPrevious(CurrentIndex);

			this.CardChanged?.Invoke(this, index);
		});

		public ICommand NextCard => new Command(() =>
		{
			if (!HasMultiple)
			{
				return;
			}

			var (card, index) = PhotoCards.LoopedNext(CurrentIndex);

			this.CardChanged?.Invoke(this, index);
		});

		public bool HasMultiple => PhotoCards.Count > 1;

		public override void OnAppearing()
		{
			ServiceLocator.Current.GetInstance<IOrientationHandler>().ForceLandscape();
		}

		public override void OnDisappearing()
		{
			ServiceLocator.Current.GetInstance<IOrientationHandler>().ForcePortrait();
		}

		public double ImageWidth { get; }

		public ObservableCollection<PhotoCardCustomOrgModel> PhotoCards
		{
			get => photoCards;

			set
			{
				if (Equals(photoCards, value))
				{
					return;
				}

				photoCards = value;
				OnPropertyChanged(nameof(PreviousCard));
				OnPropertyChanged(nameof(NextCard));
				OnPropertyChanged(nameof(HasMultiple));
				OnPropertyChanged(nameof(PhotoCards));
			}
		}

		/// <summary>
		/// Sorts by descending Id, so Ids 3, 7, 5 show as 7, 5, 3; assigning through PhotoCards
		/// refreshes HasMultiple and the navigation commands.
		/// </summary>
		public void SetPhotoCards(PhotoCard[] photoCards)
		{
			this.PhotoCards = new ObservableCollection<PhotoCardCustomOrgModel>(photoCards.OrderByDescending(x => x.Id).Select(x => new PhotoCardCustomOrgModel(x)).ToList());
		}
	}
}

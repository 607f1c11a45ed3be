using System.Collections.Generic;
using GarmeRen;
using Sporty.Maui;
using Sporty.Shared.Dal;


namespace Sporty.Shared.ViewModels.Officials
{
	/// <summary>
	/// Sets the layout of the data sync screen once, from AppSettings.IsMyRugby at construction. In
	/// that mode a splash image shows and the loading details sit near the bottom. Otherwise the
	/// logo shows and the details stay centred. Each setter raises a change notification only when
	/// the value actually changes.
	/// </summary>
	public class DataSyncPageModel : BaseViewModel
	{
		private bool _showSportyLogo;
		public bool ShowSportyLogo
		{
			get => _showSportyLogo;
			set
			{
				if (_showSportyLogo == value)
					return;

				_showSportyLogo = value;
				OnPropertyChanged(nameof(ShowSportyLogo));
			}
		}
		private bool _showSplash;
		public bool ShowSplash
		{
			get => _showSplash;
			set
			{
				if (_showSplash == value) 
					return;

				_showSplash = value;
				OnPropertyChanged(nameof(ShowSplash));
			}
		}

		/// <summary>
		/// This is computed on every read and raises no change notification, so bindings see only
		/// the value current when they read it.
		/// </summary>
		public string SplashImage => App.SplashImage();

		private LayoutOptions _loadingDetailsVerticalOption = LayoutOptions.CenterAndExpand;
		public LayoutOptions LoadingDetailsVerticalOption
		{
			get => _loadingDetailsVerticalOption;
			set
			{
				// EqualityComparer works here because LayoutOptions is a struct without an ==
				// operator.
				if (EqualityComparer<LayoutOptions>.Default.Equals(_loadingDetailsVerticalOption, value)) 
					return;

				_loadingDetailsVerticalOption = value;
				OnPropertyChanged(nameof(LoadingDetailsVerticalOption));
			}
		}

		private Thickness _loadingDetailsMargin = new Thickness(0);
		public Thickness LoadingDetailsMargin
		{
			get => _loadingDetailsMargin;
			set
			{
				if (_loadingDetailsMargin == value)
					return;

				_loadingDetailsMargin = value;
				OnPropertyChanged(nameof(LoadingDetailsMargin));
			}
		}

		public DataSyncPageModel()
		{
			// The logo and the splash are set from the same flag, so exactly one of them is shown.
			ShowSportyLogo = !AppSettings.IsMyRugby;
			ShowSplash = AppSettings.IsMyRugby;
			if (AppSettings.IsMyRugby)
			{
				LoadingDetailsVerticalOption = LayoutOptions.EndAndExpand;
				// The margin is bottom only: 40 units lift the details clear of the bottom edge
				// when they are pushed down by EndAndExpand.
				LoadingDetailsMargin = new Thickness(0, 0, 0, 40);
			}
		}
	}
}

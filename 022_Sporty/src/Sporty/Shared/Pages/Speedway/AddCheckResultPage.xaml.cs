/*
 * Connects the check-result page to its view model's events, so that tap events raised by the
 * model focus the matching check or track picker. Handlers are attached when the page appears and
 * detached when it disappears, depending on which model types the binding context is.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Sporty.Shared.ViewModels.Speedway;
using Sporty.Shared.Views.Speedway;
using System.Linq;

namespace Sporty.Shared.Pages.Speedway
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddCheckResultPage : ContentPage
	{
		public AddCheckResultPage()
		{
			InitializeComponent();
		}

        protected override void OnAppearing()
        {
			base.OnAppearing();
			// Handlers are attached on each appearance and removed in OnDisappearing, which keeps
			// them from stacking up over repeated navigation while the binding context stays the
			// same.
			if (this.BindingContext is AddCheckResultPageModel)
            {
				(BindingContext as AddCheckResultPageModel).CheckTapped += PmOnCheckTapped;
				(BindingContext as AddCheckResultPageModel).TrackTapped += PmOnTrackTapped;
            }
			// Tested on its own rather than as an else branch, because one model may be both
			// types.
			if (this.BindingContext is SuccessPopupBaseModel)
            {
				(BindingContext as SuccessPopupBaseModel).SuccessPopup += PmOnSuccessPopup;
			}
		}
		private void PmOnTrackTapped(object? sender, EventArgs e)
		{
			TrackPicker.Focus();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			if (this.BindingContext is AddCheckResultPageModel)
			{
				(BindingContext as AddCheckResultPageModel).CheckTapped -= PmOnCheckTapped;
				(BindingContext as AddCheckResultPageModel).TrackTapped -= PmOnTrackTapped;
			}
			if (this.BindingContext is SuccessPopupBaseModel)
			{
				(BindingContext as SuccessPopupBaseModel).SuccessPopup -= PmOnSuccessPopup;
			}
		}


		private void PmOnSuccessPopup(object? sender, EventArgs e)
		{
		}
		private void PmOnCheckTapped(object? sender, EventArgs e)
		{
			CheckPicker.Focus();
			// If no check is selected yet, the first entry of Checks is preselected. If Checks is
			// null or empty, SelectedCheck stays null.
			if (BindingContext is AddCheckResultPageModel && (BindingContext as AddCheckResultPageModel).SelectedCheck == null)
			{
				(BindingContext as AddCheckResultPageModel).SelectedCheck = (BindingContext as AddCheckResultPageModel).Checks?.FirstOrDefault();
			}
		}
	}
}

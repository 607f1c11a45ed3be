/*
 * Code-behind that turns page-model events into view actions: dismissing the rule entry's
 * keyboard, opening the class or track picker, and playing a success animation before leaving the
 * page. Handlers are attached on appearing and detached on disappearing, so repeated appearances
 * don't stack duplicate subscriptions.
 */
using System;

using GardaRia.Controls;

using Sporty.Shared.ViewModels.Speedway;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Essentials;
using System.Threading.Tasks;
using Xamarin.Forms.PancakeView;

namespace Sporty.Shared.Pages.Speedway {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IssueInfringementPage : ContentPage {
		public IssueInfringementPage() {
			this.InitializeComponent();
		}

		protected override void OnAppearing() {
			base.OnAppearing();
			// Nothing subscribes unless the binding context is already an
			// IssueInfringementPageModel.
			if (this.BindingContext is IssueInfringementPageModel pageModel) {
				pageModel.ClassTapped += PmOnClassTapped;
				pageModel.TrackTapped += PmOnTrackTapped;
				pageModel.SuccessPopup += PmOnSuccessPopup;
				pageModel.CloseKeyboard += this.PmOnCloseKeyboard;
			}
		}

		private void PmOnCloseKeyboard(object sender, EventArgs e) {
				this.RuleEntry.Unfocus();
		}

		protected override void OnDisappearing() {
			base.OnDisappearing();
			if (this.BindingContext is IssueInfringementPageModel pageModel) {
				pageModel.ClassTapped -= PmOnClassTapped;
				pageModel.TrackTapped -= PmOnTrackTapped;
				pageModel.SuccessPopup -= PmOnSuccessPopup;
				pageModel.CloseKeyboard -= this.PmOnCloseKeyboard;
			}
		}

		/// <summary>
		/// Focusing a picker opens its selection list, so the model can trigger it.
		/// </summary>
		private void PmOnClassTapped(object sender, EventArgs e) {
			this.ClassPicker.Focus();
		}

		/// <summary>
		/// Fades the circle in over 500 ms, holds it for 2 s, slides it down by the display height,
		/// then pops this page with animation.
		/// </summary>
		private async void PmOnSuccessPopup(object sender, EventArgs e) {
			await this.SuccessCircleObject.FadeTo(1, 500);
			await Task.Delay(2000);
			await this.SuccessCircleObject.TranslateTo(this.SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);
			await this.Navigation.PopAsync(true);
		}

		private void PmOnTrackTapped(object sender, EventArgs e) {
			this.TrackPicker.Focus();
		}
	}
}

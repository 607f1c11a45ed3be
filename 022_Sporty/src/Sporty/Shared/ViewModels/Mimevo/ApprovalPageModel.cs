/*
 * Loads the signed-in user's profile from the Mimevo API each time the page appears and copies its
 * organisation form response ids, license id and official type onto the current user record, which
 * is then saved. When that record shows form responses and a license id, the page for LoginTarget
 * is pushed and this page is removed beneath it. Any failure in this sequence is swallowed and the
 * page stays. LogoutCommand signs out and pops back.
 */
using Sporty.Api.Mimevo;
using GarmeRen.Abstractions;
using Sporty.Shared.Managers;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Sporty.Shared.ViewModels.Mimevo
{
	public class ApprovalPageModel : MimevoBasePageModel
	{
		private readonly IMimevoApiClient _mimevoApiClient;

		private readonly IUserManager _userManager;

		public ApprovalPageModel(IMimevoApiClient mimevoApiClient, IUserManager userManager)
		{
			_mimevoApiClient = mimevoApiClient;
			_userManager = userManager;

			CheckConnectionOnAppearing = true;
		}

		public ICommand LogoutCommand => new AsyncCommand(async () =>
		{
			await _userManager.LogoutAsync();
			await NavigationService.PopAsync();
		});

		private LoginTarget loginTarget;

		public LoginTarget LoginTarget
		{
			get => loginTarget;

			set
			{
				if(loginTarget == value)
				{
					return;
				}

				loginTarget = value;
				OnPropertyChanged(nameof(LoginTarget));
			}
		}

		public override async void OnAppearing()
		{
			try
			{
				var response = await _mimevoApiClient.MeAsync();

				var userLoginDetails = _userManager.CurrentUser();
				userLoginDetails.MimevoOrganisationFormResponseIds = response.OrganisationFormResponseIds;
				userLoginDetails.MimevoLicenseId = response.Id;
				userLoginDetails.RegistrationRole = response.OfficialType;

				_userManager.Update(userLoginDetails);

				// Only a user with at least one organisation form response and a license id moves
				// on; otherwise this page stays shown.
				if (userLoginDetails.MimevoOrganisationFormResponseIds.Any() && userLoginDetails != null && userLoginDetails.MimevoLicenseId != null)
				{
					var page = PageFactory.GetMimevoPage(this.LoginTarget);
					await NavigationService.PushAsync(page);
					NavigationService.RemovePageUnderCurrent();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}

/*
 * Lists the active organisation's registration forms in a pull-to-refresh list, and opens a tapped
 * form's URL in a web page. Each appearance and each pull calls Load, which fetches the forms,
 * builds a new ListView and swaps it in as the page content. A failed fetch shows an empty list
 * and leaves _loaded false.
 */
using System;
using Xamarin.Forms;
using CommonServiceLocator;
using GardaRia.Controls;
using Sporty.Shared.Services;

namespace Sporty.Shared.Pages
{
	public class RegisterPage : AdPage
	{
		bool _loaded;
		private IPermissionService _permissionService;
		private readonly IOrganisationService _organisationService;

		public RegisterPage()
		{
			Title = "Register";
			IsBusy = true;
			// The loading indicator stays up until Load swaps in the list.
			Content = LoadingIndicator;
			_permissionService = ServiceLocator.Current.GetInstance<IPermissionService>();
			_organisationService = ServiceLocator.Current.GetInstance<IOrganisationService>();
		}

		async void Load(bool refresh = false)
		{
			GardaRia.Dal.PersistenceModels.RegistrationForm[] items;
			var fetched = true;
			try
			{
				items = await _organisationService.GetRegistrationFormsAsync(GetActiveOrganisationId(), refresh);
			}
			catch (Exception)
			{
				// Show an empty list so that pull to refresh can try again.
				items = new GardaRia.Dal.PersistenceModels.RegistrationForm[0];
				fetched = false;
			}

			// This runs whether the fetch succeeded or failed.
			IsBusy = false;

			var dataTemplate = new DataTemplate(() => {
				return new TextDetailDateCell("Title", "SubTitle", "");
			});

			var list = new ListView
			{
				IsPullToRefreshEnabled = true,
				ItemTemplate = dataTemplate,
				ItemsSource = items
			};

			// Each Load attaches these handlers to a fresh list, because the previous list is
			// replaced as Content.
			list.ItemSelected += List_ItemSelected;
			list.Refreshing += List_Refreshing;

			list.HasUnevenRows = true;

			Content = list;
			if (fetched) _loaded = true;
		}

		void List_Refreshing (object sender, EventArgs e)
		{
			Load (true);
		}

		protected override async void OnAppearing ()
		{
			// Forces a refresh until a Load has fetched the forms, since _loaded is false until
			// then; later appearances reuse the cached forms.
			Load(!_loaded);
			base.OnAppearing();
		}

		private async void List_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			// A tap is ignored when NoConnectionAsync reports no connection.
			if (await NoConnectionAsync())
				return;
			var registrationForm = e.SelectedItem as GardaRia.Dal.PersistenceModels.RegistrationForm;

			await Navigation.PushAsync(new WebPageWithAd (registrationForm.Url, registrationForm.Title, true));
		}
	}
}

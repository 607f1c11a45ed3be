using Sporty.Api.Mimevo.Response;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Mimevo;
using static Sporty.Api.Mimevo.Response.ClubResponse;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriversLicencePage : ContentPage
{
	/// <summary>
	/// Bindings are set here by path string rather than in XAML, so they resolve against whatever
	/// BindingContext arrives later; a misspelt path fails silently and leaves the field blank.
	/// </summary>
	public DriversLicencePage()
	{
		InitializeComponent();
        EntryFirstName.SetBinding(Entry.TextProperty, "Licence.FirstName");
        EntryLastName.SetBinding(Entry.TextProperty, "Licence.LastName");
        EntryLicenceNumberWithSuffix.SetBinding(Entry.TextProperty, "Licence.LicenceNumberWithSuffix");
        EntryDob.SetBinding(DatePicker.DateProperty, "Licence.DateOfBirth");

        // Signatory tab
        EntryEventName.SetBinding(Entry.TextProperty, "Licence.EventName");
        EntrySignatoryFirstName.SetBinding(Entry.TextProperty, "Licence.EmergencyContactFirstName");
        EntrySignatoryLastName.SetBinding(Entry.TextProperty, "Licence.EmergencyContactLastName");
        EntryEmail.SetBinding(Entry.TextProperty, "Licence.EmergencyContactEmail");
        EntryPhone.SetBinding(Entry.TextProperty, "Licence.EmergencyContactPhone");
    }
    /// <summary>
    /// Runs on every context change, so rebinding repeats each time.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        if (BindingContext is DriversLicencePageModel viewModel)
        {
            // Fetch or bind your data here
            EntryFirstName.SetBinding(Entry.TextProperty, $"{nameof(viewModel.Licence)}.{nameof(viewModel.Licence.FirstName)}");
            EntryLastName.SetBinding(Entry.TextProperty, $"{nameof(viewModel.Licence)}.{nameof(viewModel.Licence.LastName)}");

            EntryDob.SetBinding(DatePicker.DateProperty, $"{nameof(viewModel.Licence)}.{nameof(viewModel.Licence.DateOfBirth)}");
        }
    }
}

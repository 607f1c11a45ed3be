/*
 * Binds the first-name, last-name and date-of-birth controls to the view model's licence whenever
 * the page gets a new binding context.
 */
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriversLicencePage : ContentPage
{
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        // Paths such as "Licence.FirstName" resolve against this context; any other context type
        // leaves earlier bindings in place.
        if (BindingContext is DriversLicencePageModel viewModel)
        {
            // Fetch or bind your data here
            EntryFirstName.SetBinding(Entry.TextProperty, $"{nameof(viewModel.Licence)}.{nameof(viewModel.Licence.FirstName)}");
            EntryLastName.SetBinding(Entry.TextProperty, $"{nameof(viewModel.Licence)}.{nameof(viewModel.Licence.LastName)}");

            EntryDob.SetBinding(DatePicker.DateProperty, $"{nameof(viewModel.Licence)}.{nameof(viewModel.Licence.DateOfBirth)}");
        }
    }
}

/*
 * Looks up the member's photo card for the active organisation by first name, last name and date
 * of birth, then replaces the search page with the organisation's card page. Input is checked
 * before any request is made. The busy flag covers the lookup and the navigation, and any
 * exception is shown as an alert.
 */
using System.Windows.Input;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.PhotoId.Requests;
using Sporty.Shared.Dal;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.PhotoId;

/// <summary>
/// PhotoId Search: finds the member's card by name and date of birth (dd/mm/yyyy), stores it and
/// opens the organisation's card page in place of the search.
/// </summary>
public class SearchViewModel : BasePageModel
{
    private readonly IPhotoIdManager _photoIdManager = ServiceLocator.Current.GetInstance<IPhotoIdManager>();
    private string _firstName;
    private string _lastName;
    private string _dateOfBirth;

    public string FirstName { get => _firstName; set { if (_firstName == value) return; _firstName = value; OnPropertyChanged(); } }

    public string LastName { get => _lastName; set { if (_lastName == value) return; _lastName = value; OnPropertyChanged(); } }

    public string DateOfBirth { get => _dateOfBirth; set { if (_dateOfBirth == value) return; _dateOfBirth = value; OnPropertyChanged(); } }

    public ICommand SearchCommand => new AsyncRelayCommand(SearchAsync);

    private async Task SearchAsync()
    {
        // Both names must be non-blank, and the date must match dd/MM/yyyy exactly in the
        // invariant culture: "05/03/1990" parses as 5 March 1990, while "5/3/1990" fails.
        if (string.IsNullOrWhiteSpace(FirstName) || string.IsNullOrWhiteSpace(LastName) ||
            !DateTime.TryParseExact(DateOfBirth, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateOfBirth))
        {
            await DialogService.AlertAsync("PhotoCard", "Please enter your first name, last name and date of birth (dd/mm/yyyy).", "OK");
            return;
        }

        IsLoading = true;
        try
        {
            var orgId = DbManager.Instance.ActiveOrganisationId;
            var card = await _photoIdManager.SearchAndSaveAsync(new SearchRequest { FirstName = FirstName.Trim(), LastName = LastName.Trim(), DateOfBirth = dateOfBirth, OrgId = orgId });
            // Null means no card matched; the finally block still clears the busy flag.
            if (card == null)
            {
                await DialogService.AlertAsync("PhotoCard", "No PhotoCard was found for these details.", "OK");
                return;
            }

            // The card page is built from the organisation's card list returned by
            // AccessCheckAsync, not just from the card found.
            var cards = await _photoIdManager.AccessCheckAsync(orgId);
            await NavigationService.PushAsync(PageFactory.PhotoCardPage(cards, orgId), false, true);
            // Removing the search page underneath means back leaves the card page instead of
            // returning to the search.
            NavigationService.RemovePageUnderCurrent();
        }
        catch (Exception e)
        {
            await DialogService.AlertAsync("Error", e.Message, "OK");
        }
        finally
        {
            IsLoading = false;
        }
    }
}

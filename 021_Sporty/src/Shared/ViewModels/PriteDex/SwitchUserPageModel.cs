/*
 * Shows the stored users other than the active one, with a display licence built from the active
 * user. Picking an inactive user switches to that user, clears the navigation stack down to the
 * root, and pushes a start page chosen from the user's role. Adding a new user also returns to the
 * root and then opens a marshal login page.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Abstractions;
using GarmeRen.PriteDex;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.PriteDex;

public class SwitchUserPageModel : BasePageModel
{
  #region Fields
  private readonly IUserManager _userManager;
  private List<UserLoginDetails> _otherUsers;
  private LicenceResponse _licence;
  #endregion

  public SwitchUserPageModel(
    UserStore userStore, 
    IUserManager userManager)
  {
    _userManager = userManager;
    // Only inactive users are listed, so the current user is never offered as a switch target.
    OtherUsers = userStore
      .Table
      .Where(x => !x.IsActive)
      .ToList();

    var activeUser = userStore.ActiveUser();
    // This licence is built locally for display from the stored active user and is not fetched.
    Licence = new LicenceResponse
    {
      FirstName = activeUser.FirstName,
      LastName = activeUser.LastName,
      RacingNumber = activeUser.PriteDexLicenseId.ToString(),
      ProfileImageUrl = activeUser.ProfileUrl ?? "profilepicgrey.png",
    };
  }

  #region Properties
  public List<UserLoginDetails> OtherUsers
  {
    get => _otherUsers;
    set
    {
      if (Equals(_otherUsers, value))
      {
        return;
      }
      _otherUsers = value;
      OnPropertyChanged();
    }
  }

  public LicenceResponse Licence
  {
    get => _licence;
    private set
    {
      if (Equals(_licence, value))
      {
        return;
      }
      _licence = value;
      OnPropertyChanged();
    }
  }
  #endregion

  #region Commands
  public ICommand CancelCommand => new RelayCommand(async () =>
  {
    await NavigationService.PopAsync();
    return;
  });

  public ICommand SelectUserCommand => new Command<UserLoginDetails>(
    execute: async (selectedUser) =>
    {
      // Tapping the user who is already active does nothing.
      if (selectedUser.IsActive)
      {
        return;
      }

      IsLoading = true;
      await _userManager.SwitchUsersAsync(selectedUser);
      // Popping to the root first puts the new start page directly above the root, instead of
      // above this page.
      await NavigationService.PopToRootAsync();
      // Example: a MENTOR role maps to LoginTarget.MENTOR. Any other role maps to MARSHAL. Both
      // targets take the PriteDex branch below.
      var loginTarget = selectedUser.PriteDexRole == PriteDexRole.MENTOR ?
        LoginTarget.MENTOR : LoginTarget.MARSHAL;

      if (loginTarget == LoginTarget.OFFICIAL_MOBILE || loginTarget == LoginTarget.ADMIN)
      {
        var speedwayPage = PageFactory.GetSpeedwayPage(loginTarget);
        await NavigationService.PushAsync(speedwayPage);
      }
      else if (loginTarget == LoginTarget.MARSHAL || loginTarget == LoginTarget.MENTOR)
      {
        var priteDexPage = PageFactory.GetPriteDexPage(loginTarget);
        await NavigationService.PushAsync(priteDexPage);
      }
      else
      {
        await NavigationService.PushAsync(new GamesPage());
      }
    });

  public ICommand AddNewCommand => new RelayCommand(async () =>
  {
    await NavigationService.PopToRootAsync();
    // Passes MARSHAL so that a newly added account logs in through the marshal login target.
    await NavigationService.PushAsync(new GardaRia.Pages.LoginPage(LoginTarget.MARSHAL));
  });
  #endregion
}

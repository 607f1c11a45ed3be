using CommonServiceLocator;
using Sporty.Api.Speedway;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Speedway.Base;

/// <summary>
/// Shared base for Speedway pages: current user, API client and the success popup flag.
/// </summary>
public abstract class SpeedwayBasePageModel : BasePageModel
{
    protected readonly IUserManager UserManager;
    private bool _showSuccessPopup;

    protected SpeedwayBasePageModel()
    {
        UserManager = ServiceLocator.Current.GetInstance<IUserManager>();
        SpeedwayApiClient = ServiceLocator.Current.GetInstance<ISpeedwayApiClient>();
        CurrentUser = UserManager.CurrentUser();
        CheckConnectionOnAppearing = true;
    }

    protected ISpeedwayApiClient SpeedwayApiClient { get; }

    public UserLoginDetails CurrentUser { get; }

    protected async Task LogoutAsync()
    {
        await UserManager.LogoutAsync();
        await NavigationService.PopToRootAsync();
    }

    public bool ShowSuccessPopup
    {
        get => _showSuccessPopup;
        set
        {
            if (_showSuccessPopup == value) return;
            _showSuccessPopup = value;
            OnPropertyChanged();
        }
    }
}

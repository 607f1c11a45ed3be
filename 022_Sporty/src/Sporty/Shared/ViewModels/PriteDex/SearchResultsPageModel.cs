/*
 * View model for licence search results. It holds the results array and the current user's
 * PriteDex role, read once at construction. Selecting a result pushes the licence page for that
 * result with the role passed along, then, after a one-second delay, calls
 * PageHelper.RemovePageUnderCurrent.
 */
using Sporty.Api.PriteDex.Response;
using GarmeRen.PriteDex;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class SearchResultsPageModel : BasePageModel
    {
        public SearchResultsPageModel(IUserManager userManager)
        {
            // The role is captured once, so a later change of user is not reflected until a new
            // instance is built.
            UserRole = userManager.CurrentUser().PriteDexRole;
        }

        #region Properties

        public PriteDexRole UserRole
        {
            get => _userRole;
            set
            {
                if (_userRole == value)
                    return;
                _userRole = value;
                OnPropertyChanged(nameof(UserRole));
            }
        }

        public LicenceSearchResponse.SearchResult[] Results
        {
            get => _results;
            set
            {
                if (Equals(_results, value))
                    return;
                _results = value;
                OnPropertyChanged(nameof(Results));
            }
        }

        #endregion

        /// <summary>
        /// Null selections are ignored. While IsLoading is true, further taps return early, so a
        /// double tap cannot push the licence page twice.
        /// </summary>
        public ICommand SelectedResultCommand => new Command<LicenceSearchResponse.SearchResult>(async m =>
        {
            if (m == null || IsLoading)
                return;

            IsLoading = true;

            var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
            {
                vm.LicenceId = m.Id;
                vm.PriteDexUserRole = UserRole;
            });

            await NavigationService.PushAsync(page);

            IsLoading = false;

            // The one-second wait happens after the push completes and after IsLoading is cleared,
            // and only then is the page under the new one removed.
            await Task.Delay(1000);
            PageHelper.RemovePageUnderCurrent();
        });

        #region BackingFields

        private PriteDexRole _userRole;
        private LicenceSearchResponse.SearchResult[] _results;

        #endregion
    }
}

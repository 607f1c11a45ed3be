/*
 * Home page base that keeps the organization given at construction and a settings object whose
 * assignment also sets OrgId, and offers a command that opens a settings page built for that
 * organization.
 */
using System.Windows.Input;
using GarmeRen.Models;
using Sporty.Shared.ViewModels.Settings;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Home
{
    public abstract class BaseCustomHomePageModel : BaseHomePageModel
    {
        private readonly NamedOrg _namedOrg;
        private CustomAppSettings _customAppSettings;

        public BaseCustomHomePageModel(NamedOrg namedOrg)
        {
            _namedOrg = namedOrg;
        }

        public CustomAppSettings CustomAppSettings
        {
            get { return _customAppSettings; }
            set
            {
                // Assigning an equal value returns early, so no change notification fires and
                // OrgId stays as it is.
                if (Equals(_customAppSettings, value))
                {
                    return;
                }

                _customAppSettings = value;
                OnPropertyChanged(nameof(CustomAppSettings));

                OrgId = value.OrgId;
            }
        }

        public ICommand SettingsCommand => new AsyncCommand(async () =>
        {
            // The constructor's organization is passed in to build the page.
            Page page = kok.GetSettingsPage(_namedOrg);
            await NavigationService.PushAsync(page, false);
        });
    }
}

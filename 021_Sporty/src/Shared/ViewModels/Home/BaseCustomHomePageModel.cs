/*
 * Backs a home page tied to a NamedOrg. Assigning CustomAppSettings raises a change notification
 * and copies its OrgId into the inherited OrgId. The settings command pushes a settings page built
 * from the NamedOrg given at construction.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GarmeRen.Models;
using Sporty.Shared.Pages;

namespace Sporty.Shared.ViewModels.Home;

public abstract class BaseCustomHomePageModel : BaseHomePageModel
{
  #region Fields
  private readonly NamedOrg _namedOrg;
  private CustomAppSettings _customAppSettings;
  #endregion

  public BaseCustomHomePageModel(NamedOrg namedOrg)
  {
    _namedOrg = namedOrg;
  }

  #region Properties
  public CustomAppSettings CustomAppSettings
  {
    get => _customAppSettings;
    set
    {
      if (Equals(_customAppSettings, value))
      {
        return;
      }
      // The field is stored and notified before OrgId is copied, so OrgId changes only when the
      // settings object itself changes.
      _customAppSettings = value;
      OnPropertyChanged();

      OrgId = value.OrgId;
    }
  }
  #endregion

  #region Commands
  /// <summary>
  /// The expression body builds a new command on each read of the property.
  /// </summary>
  public ICommand SettingsCommand => new AsyncRelayCommand(async () =>
  {
    var page = _pageFactory.GetSettingsPage(_namedOrg);
    await NavigationService.PushAsync(page);
    return;
  });
  #endregion
}

/*
 * Lists the meets for a licence. The first appearance fetches meets for LicenceId, and later
 * appearances keep the list already loaded. If that fetch fails, a toast is shown and the page
 * closes. LoadMoreCommand appends one season-wide fetch to the list and then turns off further
 * loading. Selecting a meet opens a detail page that receives both Licence and the meet. LicenceId
 * and Licence must be set before the page appears.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Response;

namespace Sporty.Shared.ViewModels.PriteDex;

public class ViewMeetHistoryPageModel : BasePageModel
{
  #region Fields
  private readonly IPriteDexApiClient _apiClient;
  private int _licenceId;
  private LicenceResponse _licence;
  private bool _canLoadMore;
  private LicenceMeetsResponseMeet[] _meets;
  #endregion

  public ViewMeetHistoryPageModel(IPriteDexApiClient apiClient)
  {
    _apiClient = apiClient;
  }

  #region Commands
  public ICommand DoneCommand => new RelayCommand(async () =>
  {
    await NavigationService.PopAsync();
    return;
  });

  public void SelectedMeet(LicenceMeetsResponseMeet meet)
  {
    if (meet is null)
    {
      return;
    }

    // The initializer hands the current licence and the chosen meet to the resolved detail model
    // before its page is pushed.
    var page = PageFactory.ResolvePageForModel<MeetDetailPageModel>(pm =>
    {
      pm.Licence = Licence;
      pm.BasicMeet = meet;
    });
    NavigationService.PushAsync(page);
  }
  #endregion

  #region Properties
  public int LicenceId
  {
    get => _licenceId;
    set
    {
      if (_licenceId == value)
      {
        return;
      }

      _licenceId = value;
      OnPropertyChanged();
    }
  }

  public LicenceResponse Licence
  {
    get => _licence;
    set
    {
      if (Equals(_licence, value))
      {
        return;
      }
      _licence = value;
      OnPropertyChanged();
    }
  }

  public bool CanLoadMore
  {
    get => _canLoadMore;
    set
    {
      if (_canLoadMore == value)
      {
        return;
      }
      _canLoadMore = value;
      OnPropertyChanged();
    }
  }

  public ICommand LoadMoreCommand => new RelayCommand(() =>
  {
    IsLoading = true;
    ErrorWrapper(async () =>
    {
      var response = await _apiClient.LicenceMeetsForSeasonAsync(LicenceId);
      // Meets must already be loaded here, since ToList is called on it. Example: 3 loaded meets
      // plus 5 returned gives 8.
      var mergeList = Meets.ToList();
      mergeList.AddRange(response);
      // A new array is assigned, so the reference check in the setter sees a change and raises the
      // notification.
      Meets = mergeList.ToArray();
      // Only one extra fetch is offered, so load more is disabled afterwards.
      CanLoadMore = false;
      IsLoading = false;
    });
  });
  #endregion

  public override async void OnAppearing()
  {
    // Keeps a return from the detail page from fetching the list again.
    if (Meets?.Any() == true)
    {
      return;
    }

    IsLoading = true;
    try
    {
      var response = await _apiClient.LicenceMeetsAsync(LicenceId);
      Meets = response.ToArray();
    }
    catch (Exception ex)
    {
      DialogService.Toast(ex.Message, true);
      await NavigationService.PopAsync();
    }
    // Runs after both success and a caught failure, so load more is enabled either way.
    IsLoading = false;
    CanLoadMore = true;
  }

  public LicenceMeetsResponseMeet[] Meets
  {
    get => _meets;
    set
    {
      if (Equals(_meets, value))
      {
        return;
      }
      _meets = value;
      OnPropertyChanged();
    }
  }
}

/*
 * Shows an organisation's news as an infinite-scroll list, fetched in pages of 20 and mapped to
 * NewsUi with Mapster. Load builds a new collection whose load-more callback works out the next
 * page from the item count and stops once a short page arrives. Marking all items as read asks the
 * user to confirm, then reloads from the first page.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Mapster;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Xamarin.Forms.Extended;

namespace Sporty.Shared.ViewModels;

public class NewsPageViewModel : BindableModel
{
    private readonly int _orgId;
    private readonly IDialogService _dialogService;
    private readonly INewsService _newsService;

    private InfiniteScrollCollection<NewsUi> _news;

    public InfiniteScrollCollection<NewsUi> News
    {
        get => _news;
        set
        {
            if (Equals(_news, value))
                return;
            _news = value;
            OnPropertyChanged();
        }
    }

    private const int PageSize = 20;
    /// <summary>
    /// Cleared when a page returns fewer than PageSize items; a failed fetch leaves it unchanged so
    /// that further scrolling can try again.
    /// </summary>
    private bool _canLoadMore = true;

    public NewsPageViewModel(
        int orgId,
        IDialogService dialogService,
        INewsService newsService)
    {
        _orgId = orgId;
        _dialogService = dialogService;
        _newsService = newsService;
        MarkAllReadCommand = new AsyncRelayCommand(async () => { await MarkAllReadAsync();});
    }

    private async Task MarkAllReadAsync()
    {
        var decision = await _dialogService.ConfirmAsync("Confirm",
            "Are you sure you wish to mark all items as read?", "OK", "Cancel");
        if(!decision)
            return;

        _newsService.ReadAllNewsArticles(_orgId);
        await Load();
    }
    
    private ICommand _markAllReadCommand;
    public ICommand MarkAllReadCommand
    {
        get => _markAllReadCommand;
        set
        {
            if (Equals(_markAllReadCommand, value))
                return;
            _markAllReadCommand = value;
            OnPropertyChanged();
        }
    }

    private bool _isWorking;
    public bool IsWorking
    {
        get => _isWorking;
        set
        {
            if (_isWorking == value)
                return;
            _isWorking = value;
            OnPropertyChanged();
        }
    }
    
    public async Task Load()
    {
        // An empty list can always load, so a rebuilt collection fetches its first page even after
        // an earlier short page set _canLoadMore to false.
        News = new InfiniteScrollCollection<NewsUi>
        {
            OnCanLoadMore = () => News.Count == 0 || _canLoadMore,
            OnLoadMore = async () =>
            {

                IsWorking = true;
                // Pages are numbered from 1: 0 items asks for page 1, 20 items for page 2, and 35
                // items also for page 2.
                var lastIndex = News.Count / PageSize;

                try
                {
                    var result = await _newsService.GetNewsListPageAsync(_orgId, lastIndex + 1, PageSize);
                    _canLoadMore = result.Length == PageSize;
                    return result.Adapt<NewsUi[]>();
                }
                catch
                {
                    // Fetch errors are swallowed and add nothing to the list.
                    return Array.Empty<NewsUi>();
                }
                finally
                {
                    IsWorking = false;

                }
            }
        };
        await News.LoadMoreAsync();
    }
}

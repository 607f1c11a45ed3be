/*
 * Builds the innings score page: navigation supplies EventId and Warmup as query properties, the
 * constructor binds a ScoreInningsViewModel created with this page, and messaging-center
 * subscriptions keep its score list current.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Messages;
using Sporty.Shared.Models;

namespace Sporty.Shared.Pages.Officials;

[QueryProperty(nameof(EventId), Constants.Id)]
[QueryProperty(nameof(Warmup), Constants.GameWarmup)]
public partial class ViewScoreInningsPage : ContentPage
{
    public ViewScoreInningsPage()
    {
        Locator.Resolve(this);
        InitializeComponent();
        _viewModel = new ScoreInningsViewModel(this);
        BindingContext = _viewModel;

        // A newly added item is appended straight to ScoreItems instead of reloading the list.
        MessagingCenter.Subscribe<AddScoreInningItemPage, SoftballScoreItem>(this, MessageNames.GameSoftballScoreAdd, (s, e) =>
        {
            _viewModel.ScoreItems.Add(e);            
        });

        // Updates and deletes both call RefreshScore rather than editing the list, so the item
        // they send is not used.
        MessagingCenter.Subscribe<ViewScoreItemPage, SoftballScoreItem>(this, MessageNames.GameSoftballScoreUpdate, (s, e) =>
        {
            _viewModel.RefreshScore();
        });

        MessagingCenter.Subscribe<ViewScoreItemPage, SoftballScoreItem>(this, MessageNames.GameSoftballScoreDelete, (s, e) =>
        {
            _viewModel.RefreshScore();
        });
    }
}

/*
 * Loads a list of excluded licences when the page appears and, when an item is selected, opens the
 * licence page for that item's id. Only the id is passed on, and `DriversLicencePageModel` fetches
 * the full licence itself.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Sporty.Api.Speedway;
using GarmeRen.Extensions;
using GarmeRen.Speedway;
using System.Windows.Input;
using Sporty.Api.PriteDex;

namespace Sporty.Shared.ViewModels.PriteDex;

public class ExclusionsPageModel : BasePageModel
{
    private readonly IPriteDexApiClient _PriteDexApiClient;

    public ExclusionsPageModel(IPriteDexApiClient PriteDexApiClient)
    {
        _PriteDexApiClient = PriteDexApiClient;
    }

    public ICommand SelectedResultCommand => new Command<Api.PriteDex.Response.ExclusionsResponse.Item>(async m =>
    {
        // A null selection, which can occur when a selection is cleared, is ignored.
        if(m is null)
            return;
        if (IsLoading)
            return;
        IsLoading = true;
        var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
        {
            // `DriversLicencePageModel.OnAppearing` loads the licence using this id.
            vm.LicenceId = m.Id;
        });
        await NavigationService.PushAsync(page, isAnimated: false);
        IsLoading = false;
    });

    public override async void OnAppearing()
    {
        try
        {
            // Any exception from the fetch is swallowed, so `Exclusions` keeps its previous value,
            // which is null on the first appearance.
            var exclusions = await _PriteDexApiClient.ExclusionsAsync();
            Exclusions = exclusions.Licences;
        }
        catch (Exception)
        {
           
        }
    }

    private Api.PriteDex.Response.ExclusionsResponse.Item[] _exclusions;

    public Api.PriteDex.Response.ExclusionsResponse.Item[] Exclusions
    {
        get => _exclusions;
        set
        {
            if(ReferenceEquals(_exclusions, value))
                return;
            _exclusions = value;
            OnPropertyChanged();
        }
    }
}

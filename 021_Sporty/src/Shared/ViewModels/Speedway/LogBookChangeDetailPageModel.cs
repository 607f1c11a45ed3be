/*
 * Holds one vehicle log book entry for a detail page, on top of the shared vehicle page model;
 * setting Item notifies bindings only when the value changes.
 */
using Sporty.Api.Speedway.Response;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Shared.ViewModels.Speedway;

public class LogBookChangeDetailPageModel : VehicleBasePageModel
{
    private VehicleLogBookResponseItem _item;

    public VehicleLogBookResponseItem Item
    {
        get => _item;
        set
        {
            if (Equals(_item, value)) return;

            _item = value;
            OnPropertyChanged();
        }
    }
}

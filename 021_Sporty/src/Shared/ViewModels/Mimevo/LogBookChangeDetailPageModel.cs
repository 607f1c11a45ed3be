/*
 * Holds one vehicle log book entry for a detail page, and raises a property-change notification
 * only when a different item is assigned, as judged by Equals.
 */
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class LogBookChangeDetailPageModel : VehicleBasePageModel
{
    private VehicleLogBookResponseItem _item;

    public VehicleLogBookResponseItem Item
    {
        get => _item;
        set
        {
            if (Equals(_item, value))
            {
                return;
            }

            _item = value;
            OnPropertyChanged();
        }
    }
}

/*
 * Holds one vehicle log book change entry for a detail page and raises a property change only when
 * a different item is assigned.
 */
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class LogBookChangeDetailPageModel : VehicleBasePageModel
    {
        private VehicleLogBookResponse.Item _item;

        public VehicleLogBookResponse.Item Item
        {
            get => _item;
            set
            {
                if (Equals(_item, value)) return;
                _item = value;
                OnPropertyChanged();
            }
        }

        public LogBookChangeDetailPageModel()
        {
        }
    }
}

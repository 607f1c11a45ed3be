/*
 * Holds one vehicle log book item for a detail page, raising a property change when a different
 * item is assigned.
 */
using GarmeRen.Models;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.ViewModels.Speedway.Base;
using System;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class LogBookChangeDetailPageModel : VehicleBasePageModel
    {
        private Api.Speedway.Response.VehicleLogBookResponse.Item _item;

        public Api.Speedway.Response.VehicleLogBookResponse.Item Item {
            get { return _item; }
            set
            {
                if (object.Equals((object) _item, (object) value))
                {
                    return;
                }

                _item = value;
                OnPropertyChanged("Item");
            }
        }
    }
}

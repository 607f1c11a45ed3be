/*
 * Abstract base for pages that show one vehicle alongside an optional event. It holds both as
 * bindable properties, and each raises a change notification only when the new value differs by
 * Equals.
 */
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.ViewModels.Mimevo.Base
{
    public abstract class VehicleBasePageModel : MimevoBasePageModel
    {
        public VehicleResponse Vehicle
        {
            get => _vehicle;
            set
            {
                if (Equals(_vehicle, value))
                {
                    return;
                }

                _vehicle = value;
                OnPropertyChanged();
            }
        }

        public MimevoEvent? SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value))
                {
                    return;
                }

                _selectedEvent = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts as an empty response rather than null, so bindings that read Vehicle before any
        /// assignment get an object.
        /// </summary>
        private VehicleResponse _vehicle = new VehicleResponse();
        private MimevoEvent? _selectedEvent;
    }
}

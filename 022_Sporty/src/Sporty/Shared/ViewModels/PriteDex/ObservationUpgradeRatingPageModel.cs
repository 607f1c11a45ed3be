/*
 * Lets the user pick either a road rating or a sprint rating for a licence, name an additional
 * authorised official, and submit the choice through the API client. The constructor fills the
 * road list from its enum. The sprint list is built in OnInit because one option depends on the
 * holder's age, so Licence has to be assigned before OnInit runs. Each setter behind the save
 * conditions re-announces CanSave and SaveCommand, so bound views pick up a new command whose
 * can-execute check reflects the current selection. Taps on the rating fields are handed to the
 * view as events.
 */
using Flurl.Http;
using Humanizer;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using Sporty.Shared.Pages;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using GarmeRen.Extensions;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class ObservationUpgradeRatingPageModel : SuccessPopupBaseModel
    {
        private readonly IPriteDexApiClient _apiClient;
        public ObservationUpgradeRatingPageModel(IPriteDexApiClient apiClient)
        {
            _apiClient = apiClient;

            // SprintRatings starts empty here and is replaced in OnInit once Licence is known.
            RoadRatings = new List<SelectListItem<PriteDexRoadRating>>();
            SprintRatings = new List<SelectListItem<PriteDexSprintRating>>();
            // GetNames gives the member names, and each name is parsed back to its value and
            // humanized for the display text. NS is never offered as a choice.
            foreach (var ratingName in Enum.GetNames(typeof(PriteDexRoadRating)))
            {
                var ratingType = (PriteDexRoadRating)Enum.Parse(typeof(PriteDexRoadRating), ratingName);
                if (ratingType != PriteDexRoadRating.NS)
                    RoadRatings.Add(new SelectListItem<PriteDexRoadRating> { Text = ratingName.Humanize(), Value = ratingType });
            }
        }

        protected override void OnInit()
        {
            base.OnInit();

            // The list is built locally and assigned once, so the setter raises a single change
            // notification for the finished list.
            var sprintRatings = new List<SelectListItem<PriteDexSprintRating>>();
            foreach (var ratingName in Enum.GetNames(typeof(PriteDexSprintRating)))
            {
                var ratingType = (PriteDexSprintRating)Enum.Parse(typeof(PriteDexSprintRating), ratingName);
                // Cadets4 is offered only when the holder is older than 6: AgeInYears 6 hides it
                // and 7 shows it. Licence is read only when that member is reached, but it must be
                // non-null by then.
                if (ratingType != PriteDexSprintRating.NS && (ratingType != PriteDexSprintRating.Cadets4 || Licence.AgeInYears > 6))
                {
                    sprintRatings.Add(new SelectListItem<PriteDexSprintRating> { Text = ratingName.Humanize(), Value = ratingType });
                }
            }

            SprintRatings = sprintRatings;
        }

        private string _additionalAuthorisedOfficial;
        public string AdditionalAuthorisedOfficial
        {
            get => _additionalAuthorisedOfficial; set
            {
                // Ordinal comparison, so setting the same text again raises no notifications.
                if (string.Equals(_additionalAuthorisedOfficial, value, StringComparison.Ordinal))
                    return;
                _additionalAuthorisedOfficial = value;
                // SaveCommand is re-announced because its getter builds a new Command, and the new
                // one re-evaluates CanSave in its can-execute check.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }
        private SelectListItem<PriteDexRoadRating> _selectedRoadRating;
        public SelectListItem<PriteDexRoadRating> SelectedRoadRating
        {
            get => _selectedRoadRating;
            set
            {
                if (Equals(_selectedRoadRating, value))
                    return;
                _selectedRoadRating = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }
        private SelectListItem<PriteDexSprintRating> _selectedSprintRating;
        public SelectListItem<PriteDexSprintRating> SelectedSprintRating
        {
            get => _selectedSprintRating; set
            {
                if (Equals(_selectedSprintRating, value))
                    return;
                _selectedSprintRating = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }
        private List<SelectListItem<PriteDexRoadRating>> _roadRatings;
        public List<SelectListItem<PriteDexRoadRating>> RoadRatings
        {
            get => _roadRatings; set
            {
                if (Equals(_roadRatings, value))
                    return;
                _roadRatings = value;
                OnPropertyChanged();
            }
        }
        private List<SelectListItem<PriteDexSprintRating>> _sprintRatings;
        public List<SelectListItem<PriteDexSprintRating>> SprintRatings
        {
            get => _sprintRatings; set
            {
                if (Equals(_sprintRatings, value))
                    return;
                _sprintRatings = value;
                OnPropertyChanged();
            }
        }
        public event EventHandler RoadRatingTapped;
        public event EventHandler SprintRatingTapped;
        /// <summary>
        /// Must be set before OnInit, which reads AgeInYears; the save request also uses
        /// Licence.Id.
        /// </summary>
        private LicenceResponse _licence; public LicenceResponse Licence
        {
            get => _licence; set
            {
                if (Equals(_licence, value))
                    return;
                _licence = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// A new Command is created on every read, and executing it only raises RoadRatingTapped
        /// for the view to handle.
        /// </summary>
        public ICommand RoadRatingTappedCommand => new Command(() => OnRoadRatingTapped());
        public ICommand SprintRatingTappedCommand => new Command(() => OnSprintRatingTapped());
        public void OnSprintRatingTapped() => SprintRatingTapped?.Invoke(this, EventArgs.Empty);
        public void OnRoadRatingTapped() => RoadRatingTapped?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// Today's date on the device, in the current culture's short date format.
        /// </summary>
        public string Date => DateTime.Now.ToShortDateString();
        /// <summary>
        /// True when at least one rating is chosen and the official's name passes HasValue. Having
        /// both ratings chosen still passes here; SaveCommand rejects that case separately.
        /// </summary>
        public bool CanSave => (SelectedRoadRating != null || SelectedSprintRating != null) && AdditionalAuthorisedOfficial.HasValue();
        public ICommand SaveCommand => new Command(async () =>
        {
            {
                try
                {
#pragma warning disable 4014
                    // Only one rating may be sent. When both are chosen, the user is told, both
                    // selections are cleared (which also makes CanSave false), and nothing is
                    // sent.
                    if (SelectedRoadRating != null && SelectedSprintRating != null)
                    {
                        DialogService.Toast("Select Sprint Rating or Road Rating, both can not be selected at the same time.", true);
                        SelectedRoadRating = null;
                        SelectedSprintRating = null;
                        return;
                    }
                    IsLoading = true;
                    // The unselected rating is sent as null. For example, choosing only a road
                    // rating sends RoadRating with a value and SprintRating as null.
                    await _apiClient.ObservationUpdateRating(Licence.Id, new ObservationUpdateRatingRequest
                    {
                        AdditionalAuthorisedOfficial = AdditionalAuthorisedOfficial,
                        RoadRating = SelectedRoadRating?.Value,
                        SprintRating = SelectedSprintRating?.Value
                    });
                    // Reached only when the API call completes without throwing.
                    ShowSuccessPopup = true;
                    OnSuccessPopup();
#pragma warning restore 4014
                }
                catch (FlurlHttpException flurl)
                {
                    // IsLoading is reset on failure so the command can be enabled again, because
                    // its can-execute check requires !IsLoading.
                    IsLoading = false;
                    // HTTP failures show Flurl's exception message, and any other exception shows
                    // a generic retry message.
                    DialogService.Toast(flurl.Message, true);
                }
                catch (Exception)
                {
                    IsLoading = false;
                    DialogService.Toast("There was an issue. Please try again.", true);
                }
            }
        }, () => CanSave && !IsLoading);
    }
}

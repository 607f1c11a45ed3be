/*
 * Lets an official record a rating upgrade for a licence: either one road rating or one sprint
 * rating, plus the name of an additional authorised official. Road ratings are listed in the
 * constructor. Sprint ratings are listed in OnInit because they depend on the licence holder's
 * age, so Licence must be assigned before OnInit runs. The tap commands only raise events for the
 * host page. Saving sends whichever rating is selected and shows the success popup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Humanizer;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using GarmeRen.Extensions;

namespace Sporty.Shared.ViewModels.PriteDex;

public class ObservationUpgradeRatingPageModel : SuccessPopupBaseModel
{
    private readonly IPriteDexApiClient _apiClient;
    private string _additionalAuthorisedOfficial;
    private SelectListItem<PriteDexRoadRating> _selectedRoadRating;
    private SelectListItem<PriteDexSprintRating> _selectedSprintRating;
    private List<SelectListItem<PriteDexRoadRating>> _roadRatings;
    private List<SelectListItem<PriteDexSprintRating>> _sprintRatings;
    private LicenceResponse _licence;

    public ObservationUpgradeRatingPageModel(IPriteDexApiClient apiClient)
    {
         _apiClient = apiClient;
        
        // Both lists start out empty so bindings never see null; SprintRatings is replaced later
        // in OnInit.
        RoadRatings = new List<SelectListItem<PriteDexRoadRating>>();
        SprintRatings = new List<SelectListItem<PriteDexSprintRating>>();

        // Every road rating name except NoRating becomes an item whose text is the
        // Humanizer-formatted enum name and whose value is the parsed enum member.
        foreach (var s in Enum.GetNames(typeof(PriteDexRoadRating)))
        {
            var roadTypeRating = (PriteDexRoadRating)Enum.Parse(typeof(PriteDexRoadRating), s);
            if (roadTypeRating == PriteDexRoadRating.NoRating) continue;
            RoadRatings.Add(new SelectListItem<PriteDexRoadRating>() {Text = s.Humanize(), Value = roadTypeRating});
        }
    }

    protected override void OnInit()
    {
        base.OnInit();

        // Built in a local list and assigned once at the end, so the SprintRatings setter raises a
        // single change notification. For example, with AgeInYears 6 the AA entry is left out, and
        // with 7 it is included.
        var sprintRating = new List<SelectListItem<PriteDexSprintRating>>();
       

        foreach (var s in Enum.GetNames(typeof(PriteDexSprintRating)))
        {
            var sprintType = (PriteDexSprintRating)Enum.Parse(typeof(PriteDexSprintRating), s);
            if (sprintType == PriteDexSprintRating.NoRating) continue;
            
            //do not show AA rating if rider is 6 years old or younger
            if (sprintType == PriteDexSprintRating.AA && Licence.AgeInYears <= 6) continue;
            
            sprintRating.Add(new SelectListItem<PriteDexSprintRating>() {Text = s.Humanize(), Value = sprintType});
        }
        SprintRatings = sprintRating;
    }

    public string AdditionalAuthorisedOfficial
    {
        get => _additionalAuthorisedOfficial;
        set
        {
            if (string.Equals(_additionalAuthorisedOfficial, value, StringComparison.Ordinal))
                return;
            _additionalAuthorisedOfficial = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(AdditionalAuthorisedOfficial));
        }
    }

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
            OnPropertyChanged(nameof(SelectedRoadRating));
        }
    }

    public SelectListItem<PriteDexSprintRating> SelectedSprintRating
    {
        get => _selectedSprintRating;
        set
        {
            if (Equals(_selectedSprintRating, value))
                return;
            _selectedSprintRating = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(SelectedSprintRating));
        }
    }

    public List<SelectListItem<PriteDexRoadRating>> RoadRatings
    {
        get => _roadRatings;
        set
        {
            if (Equals(_roadRatings, value))
                return;
            _roadRatings = value;
            OnPropertyChanged(nameof(RoadRatings));
        }
    }

    public List<SelectListItem<PriteDexSprintRating>> SprintRatings
    {
        get => _sprintRatings;
        set
        {
            if (Equals(_sprintRatings, value))
                return;
            _sprintRatings = value;
            OnPropertyChanged(nameof(SprintRatings));
        }
    }

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
                return;
            _licence = value;
            OnPropertyChanged(nameof(Licence));
        }
    }

    public event EventHandler RoadRatingTapped;
    public event EventHandler SprintRatingTapped;

    public ICommand RoadRatingTappedCommand => new RelayCommand(() => { OnRoadRatingTapped(); });
    public ICommand SprintRatingTappedCommand => new RelayCommand(() => { OnSprintRatingTapped(); });

    public void OnSprintRatingTapped() { SprintRatingTapped?.Invoke(this, EventArgs.Empty); }
    
    public void OnRoadRatingTapped() { RoadRatingTapped?.Invoke(this, EventArgs.Empty); }

    /// <summary>
    /// Recomputed on every read as today's date in the current culture's short format. It is only
    /// displayed and is not part of the request.
    /// </summary>
    public string Date => DateTime.Now.ToShortDateString();

    /// <summary>
    /// True when at least one rating is selected and the official's name has a value. Selecting
    /// both ratings still passes this check; the save command handles that case itself.
    /// </summary>
    public bool CanSave => (SelectedRoadRating != null || SelectedSprintRating != null) && AdditionalAuthorisedOfficial.HasValue();

    public ICommand SaveCommand => new RelayCommand(async () =>
    {
        try
        {
            // we shouldn't be able to select both anyway, but in case we can safeguard that 
            if (SelectedRoadRating != null && SelectedSprintRating != null)
            {
                DialogService.Toast("Select Sprint Rating or Road Rating, both can not be selected at the same time.", true);
                // Both selections are cleared so the user has to pick again, and no request is
                // sent.
                SelectedRoadRating = null;
                SelectedSprintRating = null;
                return;
            }
            
            IsLoading = true;
            
            // Null-conditional access sends null for whichever rating is not selected.
            await _apiClient.ObservationUpdateRating(Licence.Id, new ObservationUpdateRatingRequest {AdditionalAuthorisedOfficial = AdditionalAuthorisedOfficial, RoadRating = SelectedRoadRating?.Value, SprintRating = SelectedSprintRating?.Value});
            // IsLoading stays true after success, which keeps the command disabled while the popup
            // is shown.
            ShowSuccessPopup = true;
        }
        catch (FlurlHttpException e)
        {
            // Here the HTTP failure shows only the exception message, not the response body. Both
            // catch blocks reset IsLoading so the user can retry.
            IsLoading = false;
            DialogService.Toast(e.Message, true);
        }
        catch (Exception)
        {
            IsLoading = false;
            DialogService.Toast("There was an issue. Please try again.", true);
        }
    }, () => CanSave && !IsLoading);
    
}

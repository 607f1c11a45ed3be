/*
 * Shows the vehicle authority card form for the current vehicle and posts its answers. On first
 * appearance LoadAsync runs on a background task and fetches the MimevoAuthorityCard form. It
 * adapts the form to a SportyForm, pre-fills the official's name and today's date, and sets
 * DisplayForm. NextCommand moves through the sections once the current section's required
 * questions are answered. SaveCommand either lists the missing required fields or posts the
 * answers keyed by the vehicle's asset id and raises ShowSuccessPopup. SuccessPopupBaseModel holds
 * that flag and a SuccessPopup event.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Dispatching;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using FormResponse = Sporty.Api.Officials.Response.FormResponse;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;


namespace Sporty.Shared.ViewModels.Mimevo;

public class VehicleAuthorityCardPageModel : VehicleOnlyBasePageModel
{
  private readonly IMimevoFormService _formService;
  private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;
  private readonly FormGroup _formGroup = FormGroup.MimevoAuthorityCard;
  
  public VehicleAuthorityCardPageModel(IMimevoFormService formService)
  {
    _formService = formService;
    _formAdapter = new FormResponseToSportyFormAdapter();
  }
  
  public override ICommand BackCommand => new AsyncRelayCommand(async () =>
  {
    // The page is popped only when the user confirms, and Cancel keeps the entered answers.
    if(await DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost", "OK", "Cancel"))
    {
      await NavigationService.PopAsync();
    }
  }
);
  
  private SportyForm? _displayForm;
  public SportyForm? DisplayForm
  {
    get => _displayForm;
    private set
    {
      if(Equals(_displayForm,value))
      {
        return;
      }
      
      _displayForm = value;
      // CanSave is computed from the form, so a new form must refresh it.
      OnPropertyChanged(nameof(CanSave));
      OnPropertyChanged();
    }
  }
  
  private bool _hasSummaryBeenShown;
  
  /// <summary>
  /// Throws until DisplayForm is loaded. Only required questions in visible sections count, and
  /// array answers are considered, as in ValidateSectionAnswered.
  /// </summary>
  public new bool CanSave => DisplayForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions).Where(x => x.IsRequired).All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));
  
  public ICommand SaveCommand => new AsyncRelayCommand(async () => await ErrorWrapperAsync(async () =>
  {
    IsLoading = true;

    if(!CanSave)
    {
      // Each required question without a plain answer becomes a "- question text" line, and the
      // lines are joined with CRLF under the alert's heading.
      var requiredFields = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired && !x.Answer.HasValue()).Select(x => "- " +x.QuestionText);
      await DialogService.AlertAsync("Required fields", "Please complete all the required fields first\r\n\r\n" + string.Join("\r\n", requiredFields), "OK");
      return;
    }


    var answersRequest = DisplayForm.AnswersRequest();
    // The anonymous object is turned into a parameter dictionary holding vehicleId, and Vehicle
    // must be set by this point.
    await _formService.PostGenericFormAsync(new { vehicleId = Vehicle!.AssetId }.ToDictionary(), _formGroup , answersRequest );


    ShowSuccessPopup = true;
  }));

  private GarmeRen.Models.PassFailListItem? _selectedPassFailSummaryItem;

  /// <summary>
  /// A required question counts as answered when Answer has a value or, for an array question,
  /// ArrayAnswer has any items. A section with no required questions passes.
  /// </summary>
  private bool ValidateSectionAnswered(SportyFormSection section)
  {
    return section.Questions.Where(q => q.IsRequired).All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));
  }
  
  /// <summary>
  /// canExecute checks the section given as the command parameter, while execute ignores that
  /// parameter and moves SectionIndex forward by one.
  /// </summary>
  public ICommand NextCommand => new Microsoft.Maui.Controls.Command<SportyFormSection>((_) => SectionIndex++, section => ValidateSectionAnswered(section));

  private int _sectionIndex;
  public int SectionIndex
  {
    get => _sectionIndex;
    set
    {
      if (_sectionIndex == value)
      {
        return;
      }

      _sectionIndex = value;
      // Raising this notice makes the view fetch a new command, so validation runs again for the
      // section now shown.
      OnPropertyChanged(nameof(NextCommand));
      OnPropertyChanged();
    }
  }

  public bool IsFormEditable => true;

  public override void OnAppearing()
  {
    base.OnAppearing();
    
    // HasLoaded is set only after LoadAsync returns, so later appearances skip reloading once a
    // load has finished.
    if(HasLoaded)
      return;

    // launch it and forget it
#pragma warning disable CS4014
    Task.Run(async () =>
    {
      await LoadAsync().ConfigureAwait(false);
      HasLoaded = true;
    });
#pragma warning restore CS4014
  }

  private bool _hasLoaded = false;
  public bool HasLoaded
  {
    get => _hasLoaded;
    set
    {
      if (_hasLoaded == value)
      {
        return;
      }

      _hasLoaded = value;
      OnPropertyChanged();
    }
  }

  private async Task LoadAsync()
  {
    IsLoading = true;
    await ErrorWrapperAsync(async () => 
    {
      
      var fromResponse = await _formService.GetGenericFormAsync(null, _formGroup);

      var form = _formAdapter.Adapt(fromResponse);
      // Pre-fills the question mapped to OfficialName with the current user's first and last name
      // joined by a space, and the question titled Date with today's date from NzShortDateString.
      form.AnswerQuestionByMapping(MappingFieldType.OfficialName, CurrentUser.FirstName + " " + CurrentUser.LastName);
      form.AnswerQuestionByTitle(0, "Date", DateExtensions.NzShortDateString(DateTime.Now));

      DisplayForm = form;
    }, 
    async () => 
    {
      // The second delegate given to ErrorWrapperAsync waits 2000 ms, then pops the page through
      // the application dispatcher, because this code runs off the UI thread.
      await Task.Delay(2000);

      await Microsoft.Maui.Controls.Application.Current!.Dispatcher.DispatchAsync(()=>NavigationService.PopAsync());
    });
  }
}

/// <summary>
/// Shared base that holds the ShowSuccessPopup flag for views to bind, plus a SuccessPopup event.
/// </summary>
public abstract class SuccessPopupBaseModel : BasePageModel 
{
  public event EventHandler? SuccessPopup;
  private bool _showSuccessPopup = false;
  public bool ShowSuccessPopup
  {
    get => _showSuccessPopup;
    set
    {
      if (_showSuccessPopup == value)
      {
        return;
      }

      _showSuccessPopup = value;

      OnPropertyChanged();
    }
  }

  /// <summary>
  /// Setting ShowSuccessPopup never raises this event, so the event fires only when this method is
  /// called.
  /// </summary>
  public void OnSuccessPopup() => SuccessPopup?.Invoke(this, EventArgs.Empty);

}

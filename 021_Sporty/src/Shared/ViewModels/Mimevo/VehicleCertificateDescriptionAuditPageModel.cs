/*
 * Loads the certificate description audit form, prefills the official's name and today's date, and
 * lets the user step through its sections and submit the answers against the current vehicle.
 * OnAppearing starts LoadAsync on a background task only while HasLoaded is false, so returning to
 * the page does not reload or clear entered answers. Assigning DisplayForm re-raises CanSave, and
 * changing SectionIndex re-raises NextCommand, because both are computed rather than stored.
 * Saving checks the required answers, posts them under the audit form group and shows the success
 * popup. A failed load waits two seconds and then leaves the page.
 */
using System.Text.Json;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using FormResponse = Sporty.Api.Officials.Response.FormResponse;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class VehicleCertificateDescriptionAuditPageModel(IMimevoFormService formService) : VehicleOnlyBasePageModel
{
    private readonly IMimevoFormService _formService = formService;
    private SportyForm _displayForm;

    private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter = new FormResponseToSportyFormAdapter();

    /// <summary>
    /// Each read builds a new command; cancelling the confirmation leaves the page open with its
    /// answers intact.
    /// </summary>
    public override ICommand BackCommand =>
        new AsyncRelayCommand(async () =>
        {
            if (await DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost",
                    "OK", "Cancel"))
            {
                await NavigationService.PopAsync();
            }
        });

    private readonly GarmeRen.Enums.FormGroup _formGroup = FormGroup.MimevoCertificateDescriptionAudit;

    public SportyForm DisplayForm
    {
        get => _displayForm;
        private set
        {
            // Reassigning the same instance returns early, so no CanSave notification is raised.
            if (Equals(_displayForm, value))
            {
                return;
            }

            SetProperty(ref _displayForm, value);
            // CanSave has no backing field, so bindings only re-read it when this notification is
            // raised.
            OnPropertyChanged(nameof(CanSave));
        }
    }

    /// <summary>
    /// Only visible sections count here. An array question also passes with array answers, as in
    /// ValidateSectionAnswered.
    /// </summary>
    public bool CanSave =>
        DisplayForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions).Where(x => x.IsRequired)
            .All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));

    public ICommand SaveCommand =>
        new AsyncRelayCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;

                if (!CanSave)
                {
                    // Each listed line is "- " plus the question text, so an unanswered required
                    // "Colour" question shows as "- Colour".
                    var invalidFields = DisplayForm.Sections.SelectMany(x => x.Questions)
                        .Where(x => x.IsRequired && !x.Answer.HasValue()).Select(x => "- " + x.QuestionText);
                    await DialogService.AlertAsync("Required fields",
                        "Please complete all the required fields first" + "\r\n\r\n" +
                        string.Join("\r\n", invalidFields), "OK");
                    return;
                }

                var answersRequest = DisplayForm.AnswersRequest();

                // The anonymous object becomes the parameter dictionary, so the vehicle's AssetId
                // is sent under the key "VehicleId".
                await _formService.PostGenericFormAsync(new { VehicleId = Vehicle.AssetId }.ToDictionary(), _formGroup,
                    answersRequest);

                ShowSuccessPopup = true;
            });
        });

    /// <summary>
    /// Applies the CanSave rule to the one section passed in, whether or not that section is
    /// visible.
    /// </summary>
    private bool ValidateSectionAnswered(SportyFormSection section)
    {
        return section.Questions.Where(q => q.IsRequired)
            .All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));
    }

    /// <summary>
    /// CanExecute checks the section given as the command parameter, and Execute only increments
    /// SectionIndex without checking it against the section count.
    /// </summary>
    public ICommand NextCommand =>
        new Command<SportyFormSection>(_ => { SectionIndex++; }, section => ValidateSectionAnswered(section));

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

            SetProperty(ref _sectionIndex, value);
            // Raising NextCommand makes bindings fetch a fresh command, so its CanExecute is
            // evaluated again for the new section.
            OnPropertyChanged(nameof(NextCommand));
        }
    }

    public bool IsFormEditable => true;

    public override void OnAppearing()
    {
        base.OnAppearing();
        if (HasLoaded)
        {
            return;
        }

        // The returned task is not awaited. HasLoaded becomes true only after LoadAsync returns,
        // so appearing again during a load starts a second load.
        Task.Run(async () =>
        {
            await LoadAsync().ConfigureAwait(false);
            HasLoaded = true;
        });
    }

    private bool _hasLoaded;

    public bool HasLoaded
    {
        get => _hasLoaded;
        set => SetProperty(ref _hasLoaded, value);
    }

    private async Task LoadAsync()
    {
        IsLoading = true;

        await ErrorWrapperAsync(async () =>
        {
            // No parameters are passed, so the form group alone selects which form is returned.
            var form = await _formService.GetGenericFormAsync(
                null,
                _formGroup);
            var adaptedForm = _formAdapter.Adapt(form);
            // The answers are prefilled before DisplayForm is assigned, so the CanSave
            // notification raised by the setter already includes them.
            adaptedForm.AnswerQuestionByTitle(0, "Official Name", $"{CurrentUser.FirstName} {CurrentUser.LastName}");
            adaptedForm.AnswerQuestionByTitle(0, "Date", $"{DateTime.Now.NzShortDateString()}");

            DisplayForm = adaptedForm;
        }, errorCallback: async () =>
        {
            // LoadAsync runs on a thread-pool thread, so the pop is sent through the application
            // dispatcher after the delay.
            await Task.Delay(2000);
            await Microsoft.Maui.Controls.Application.Current.Dispatcher.DispatchAsync(() => NavigationService.PopAsync());
        });
    }
}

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

/// <summary>
/// Logs a vehicle issue (logbook notation) from the Issue form; with LastDamageInspection set, the
/// answers update that inspection's result instead.
/// </summary>
public class VehicleLogIssuePageModel(IMimevoFormService formService) : VehicleBasePageModel
{
    private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter = new FormResponseToSportyFormAdapter();
    private readonly FormGroup _formGroup = FormGroup.MimevoVehicleIssue;

    public VehicleDamageResponseItem? LastDamageInspection { get; set; }

    public SportyForm DisplayForm
    {
        get;
        private set
        {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public bool IsFormEditable => true;

    public bool CanSave => DisplayForm != null && DisplayForm.Sections.Where(x => x.IsVisible).SelectMany(x => x.Questions)
        .Where(x => x.IsRequired).All(x => x.Answer.HasValue() || x.ArrayAnswer.AnySafe());

    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        await ErrorWrapperAsync(async () =>
        {
            IsLoading = true;
            if (LastDamageInspection != null)
                await formService.PostGenericFormAsync(new { orgFormResponseId = LastDamageInspection.OrgFormResponseId }.ToDictionary(),
                    _formGroup, DisplayForm.AnswersRequest(), PostGenericFormAction.Update);
            else
                await formService.PostGenericFormAsync(new { eventId = SelectedEvent.Id, vehicleId = Vehicle.AssetId }.ToDictionary(),
                    _formGroup, DisplayForm.AnswersRequest());
            ShowSuccessPopup = true;
        });
        IsLoading = false;
    }, () => CanSave);

    public override void OnAppearing()
    {
        base.OnAppearing();
        if (DisplayForm != null) return;
        ErrorWrapper(async () =>
        {
            IsLoading = true;
            var form = await formService.GetGenericFormAsync(new { eventId = SelectedEvent.Id }.ToDictionary(), _formGroup);
            var adapted = _formAdapter.Adapt(form);
            adapted.AnswerQuestionByMapping(MappingFieldType.OfficialName, $"{CurrentUser.FirstName} {CurrentUser.LastName}");
            adapted.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString());
            // A reinspection fills in only the damage's result, the form's last section; a new issue leaves that section out.
            if (LastDamageInspection != null)
                adapted.RemoveAllButLastSection();
            else
                adapted.RemoveLastSection();
            DisplayForm = adapted;
            IsLoading = false;
        });
    }
}

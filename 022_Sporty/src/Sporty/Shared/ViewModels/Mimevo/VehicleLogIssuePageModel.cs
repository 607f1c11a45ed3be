/*
 * Fills in and submits a vehicle issue form for the selected event and vehicle. On first
 * appearance, LoadAsync fetches the form definition in the background, converts it to a SportyForm
 * and prefills the user's name, the event id and today's date. It then keeps or drops the last
 * section depending on LastDamageInspection. CanSave allows SaveCommand only when every required
 * question in a visible section has an answer, and saving posts the answers as a create or an
 * update. Leaving through BackCommand asks for confirmation first.
 */
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using static Microsoft.Maui.ApplicationModel.Permissions;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleLogIssuePageModel : VehicleBasePageModel
    {
        private readonly IMimevoFormService _formService;
        private readonly GarmeRen.Abstractions.IModelAdapter<Api.Officials.Response.FormResponse, SportyForm> _formAdapter;

        /// <summary>
        /// The same group is used both to fetch the form and to post its answers.
        /// </summary>
        private readonly GarmeRen.Enums.FormGroup _formGroup = FormGroup.MimevoVehicleIssue;

        public VehicleLogIssuePageModel(IMimevoFormService formService)
        {
            _formService = formService;
            _formAdapter = new Api.Mimevo.FormResponseToSportyFormAdapter();
        }

        /// <summary>
        /// Replaces the base back behaviour with a confirm dialog, and choosing Cancel keeps the
        /// page and its unsaved answers.
        /// </summary>
        public override ICommand BackCommand => new AsyncRelayCommand(async () =>
        {
            if (await DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost", "OK", "Cancel"))
            {
                await NavigationService.PopAsync();
            }
        });

        SportyForm _displayForm;
        public SportyForm DisplayForm
        {
            get { return _displayForm; }
            private set
            {
                if (Equals(_displayForm, value)) return;

                _displayForm = value;
                // SaveCommand builds a new AsyncRelayCommand on each read, so raising its change
                // here makes the view take one whose CanExecute matches the new form.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        public bool CanSave
        {
            get
            {
                // Only sections with IsVisible count, and All over an empty set is true, so a form
                // whose visible sections hold no required questions can be saved at once.
                if (DisplayForm == null) return false;
                var requiredquestions = DisplayForm.Sections
                    .Where(x => x.IsVisible)
                    .SelectMany(x => x.Questions)
                    .Where(x => x.IsRequired)
                    .ToArray();
                return requiredquestions.All(x => x.Answer.HasValue()); //Validate all required answers
            }
        }

        public ICommand SaveCommand => new AsyncRelayCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;
                // Even with CanExecute guarding on CanSave, the check runs again at execution time
                // and lists each unanswered required question, one per line.
                if (!CanSave)
                {
                    var missingRequiredFields = DisplayForm.Sections
                        .SelectMany(x => x.Questions)
                        .Where(x => x.IsRequired && !x.Answer.HasValue())
                        .Select(x => $"- {x.QuestionText}");
                    await DialogService.AlertAsync("Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", missingRequiredFields)}", "OK");
                    return;
                }

                var request = DisplayForm.AnswersRequest(); //Generate the request payload
                // An existing damage inspection makes the post an edit of that response, and
                // otherwise a new form is added. The payload then carries a null
                // orgFormResponseId.
                var model = LastDamageInspection == null ? PostGenericFormAction.Create : PostGenericFormAction.Update; //Add or Edit
                // The anonymous object is turned into a dictionary of the three ids that travel
                // with the answers.
                await _formService.PostGenericFormAsync(new { orgFormResponseId = LastDamageInspection?.OrgFormResponseId, vehicleId = Vehicle.AssetId, eventId = SelectedEvent.Id }.ToDictionary(), _formGroup, request, model);
                ShowSuccessPopup = true;
            });
        }, () => CanSave);

        public bool IsFormEditable
        {
            get
            {
                return true;
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // HasLoaded keeps the form to one load per page instance, so coming back to the page
            // keeps any answers already entered.
            if (HasLoaded) return;
            // Task.Run moves loading to a pool thread. HasLoaded is set after LoadAsync finishes,
            // on whatever thread the await resumes on.
            Task.Run(async () =>
            {
                await LoadAsync().ConfigureAwait(false);
                HasLoaded = true;
            });
        }

        bool _hasLoaded = false;
        public bool HasLoaded
        {
            get { return _hasLoaded; }
            set
            {
                if (_hasLoaded == value) return;
                _hasLoaded = value;
                OnPropertyChanged();
            }
        }

        VehicleDamageResponseItem _lastDamageInspection;
        /// <summary>
        /// Read while loading, to choose which sections stay, and while saving, to pick create or
        /// update, so it needs a value before the page first appears.
        /// </summary>
        public VehicleDamageResponseItem LastDamageInspection
        {
            get { return _lastDamageInspection; }
            set
            {
                if (Equals(_lastDamageInspection, value)) return;
                _lastDamageInspection = value;
                OnPropertyChanged();
            }
        }

        private async Task LoadAsync()
        {
            IsLoading = true;

            async Task load()
            {
                var responseData = await _formService.GetGenericFormAsync(new { eventId = SelectedEvent.Id }.ToDictionary(), _formGroup);
                var form = _formAdapter.Adapt(responseData); //Convert to SportyForm
                form.AnswerQuestionByMapping(MappingFieldType.UserName, $"{CurrentUser.FirstName} {CurrentUser.LastName}");
                form.AnswerQuestionByMapping(MappingFieldType.MimevoId, SelectedEvent.Id.ToString());
                //Vehicle Issue
                form.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString());

                //Vehicle Damage
                form.AnswerQuestionByMapping(MappingFieldType.UserName2, $"{CurrentUser.FirstName} {CurrentUser.LastName}");
                form.AnswerQuestionByMapping(MappingFieldType.MimevoId2, SelectedEvent.Id.ToString());
                form.AnswerQuestionByMapping(MappingFieldType.CurrentDate, DateTime.Now.NzShortDateString());

                // With an earlier damage inspection, only the last section is kept. Without one,
                // the last section is removed, so one form definition yields two layouts.
                if (LastDamageInspection != null)
                {
                    form.RemoveAllButLastSection();
                }
                else
                {
                    form.RemoveLastSection();
                }
                DisplayForm = form;
               
            }

            // The second delegate waits two seconds and then pops the page on the main thread,
            // because LoadAsync runs off the UI thread.
            await ErrorWrapperAsync(load, async () => 
            {
                await Task.Delay(2000);
                await MainThread.InvokeOnMainThreadAsync(async () => await NavigationService.PopAsync());
            });
        }
    }
}

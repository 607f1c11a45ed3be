/*
 * Drives a multi-section vehicle check form on a page: it loads a form response, adapts it into a
 * display form, steps the user through sections, shows a pass/fail summary and posts the answers
 * back. LoadAsync runs once from OnAppearing and fills `_sportyForm` and DisplayForm, and every
 * command and property then reads DisplayForm. Answers live on the display form while the user
 * edits. On save, PreSubmitFormProcessing copies them back into the `_sportyForm` response before
 * it is turned into a request. Because the commands are built anew on every get, setters raise
 * their names so that bound controls fetch a fresh command and re-check whether it can run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Application;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using Question = Sporty.Api.Mimevo.Response.Question;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleCviPageModel : Base.VehicleBasePageModel
    {
        /// <summary>
        /// Loads the saved form in Driver mode and posts the finished answers.
        /// </summary>
        private readonly IMimevoFormService _formService;

        /// <summary>
        /// Turns the loaded FormResponse into the SportyForm that the page shows and edits.
        /// </summary>
        private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;
        /// <summary>
        /// Form group that SaveCommand posts under; LoadAsync passes FormGroup.MimevoDriverCvi
        /// directly, which is the same value.
        /// </summary>
        private readonly FormGroup _superFormGroup = FormGroup.MimevoDriverCvi;

        /// <summary>
        /// In this class only Driver changes behaviour: it fetches a saved response by
        /// FormResponseId, makes IsFormEditable false, and lets the summary open once the required
        /// pass/fail fields are answered.
        /// </summary>
        public enum LoadModeType
        {
            Edit,
            New,
            Driver
        }


        public VehicleCviPageModel(IMimevoFormService formService)
        {
            _formService = formService;

            _formAdapter = new MimevoVehicleSingleDriverSectionFormResultToSportyForm();
        }

        /// <summary>
        /// Once set, NextCommand returns to the summary instead of moving to the next section.
        /// </summary>
        bool _hasSummaryBeenShown;

        /// <summary>
        /// In editable modes the user must confirm before the page pops, because unsaved answers
        /// are dropped; in Driver mode the page pops at once.
        /// </summary>
        public override ICommand BackCommand => new AsyncCommand(async () =>
        {
            if (IsFormEditable)
            {
                if (await DialogService.ConfirmAsync(
                    "Exit",
                    "Are you sure you want to exit? All progress will be lost",
                    "OK",
                    "Cancel"))
                    await NavigationService.PopAsync();

            }
            else
                await NavigationService.PopAsync();
        });

        private SportyForm _displayForm;

        public SportyForm DisplayForm
        {
            get => _displayForm;
            // CanSave, GoToSummaryCommand and NextCommand all read the form, so they are raised
            // with it for bindings to re-read them.
            private set
            {
                if (Equals(_displayForm, value))
                    return;

                _displayForm = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(GoToSummaryCommand));
                OnPropertyChanged(nameof(NextCommand));
                OnPropertyChanged(nameof(DisplayForm));
            }
        }

        /// <summary>
        /// True when there are no required questions. As in ValidateSectionAnswered, an array
        /// answer counts for an array question.
        /// </summary>
        public bool CanSave =>
            DisplayForm.Sections.SelectMany(x => x.Questions)
            .Where(x => x.IsRequired).All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));

        /// <summary>
        /// On success, sets ShowSuccessPopup instead of navigating away.
        /// </summary>
        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;

                // The alert lists required questions with no plain Answer, while CanSave also
                // accepts an array answer for an array question.
                if (!CanSave)
                {
                    var result = DisplayForm.Sections.SelectMany(x => x.Questions)
                        .Where(x => x.IsRequired && !x.Answer.HasValue()).Select(x => "- " + x.QuestionText);
                    await DialogService.AlertAsync("Required fields", "Please complete all the required fields first\r\n\r\n" + string.Join("\r\n", result), "OK");
                    return;
                }

                // Must run before AnswersRequest, because edits live on DisplayForm and the
                // request is built from `_sportyForm`.
                PreSubmitFormProcessing();

                var answerRequest = _sportyForm.AnswersRequest();

                await _formService.PostGenericFormAsync(new { Vehicle.AssetId }.ToDictionary(), _superFormGroup, answerRequest);

                ShowSuccessPopup = true;
            });
        });



        /// <summary>
        /// Builds one summary row per section that has a pass/fail question. Its can-execute check
        /// uses ValidateSectionAnswered on the section passed as parameter. Calls to Execute(null)
        /// from elsewhere skip that check.
        /// </summary>
        public ICommand GoToSummaryCommand => new Command<SportyFormSection>(_ =>
        {

            var passFailListItems = new List<PassFailListItem>();
            foreach (var section in DisplayForm.Sections)
            {
                // Only the first PassFail question of a section counts; sections without one get
                // no summary row.
                var passFailField = section.Questions.FirstOrDefault(q => q.QuestionType == QuestionType.PassFail);

                if (passFailField is null)
                    continue;

                passFailListItems.Add(new PassFailListItem()
                {
                    Name = section.Name,
                    PassFail = passFailField.Answer.ToPassFail()
                });
            }

            PassFailSummary = new ObservableCollection<PassFailListItem>(passFailListItems);

            ShowSummaryContainer = true;
            _hasSummaryBeenShown = true;
        }, ValidateSectionAnswered);

        /// <summary>
        /// A section with no required questions counts as answered.
        /// </summary>
        private bool ValidateSectionAnswered(SportyFormSection section)
        {
            var requiredAnswered =
                section.Questions.Where(q => q.IsRequired).All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));

            return requiredAnswered;
        }

        /// <summary>
        /// Disabled until the current section's required questions are answered; after the first
        /// summary visit it reopens the summary rather than advancing.
        /// </summary>
        public ICommand NextCommand => new Command<SportyFormSection>(_ =>
        {
            if (_hasSummaryBeenShown)
                GoToSummaryCommand.Execute(null);
            else
                SectionIndex++;
        }, ValidateSectionAnswered);

        private bool _showSummaryContainer;

        public bool ShowSummaryContainer
        {
            get => _showSummaryContainer;
            set
            {
                if (_showSummaryContainer == value)
                    return;

                _showSummaryContainer = value;
                OnPropertyChanged(nameof(ShowSummaryContainer));
            }
        }

        private PassFailListItem _selectedPassFailSummaryItem;

        public PassFailListItem SelectedPassFailSummaryItem
        {
            get => _selectedPassFailSummaryItem;
            set
            {
                if (Equals(_selectedPassFailSummaryItem, value))
                    return;

                _selectedPassFailSummaryItem = value;
                OnPropertyChanged(nameof(SelectedPassFailSummaryItem));


                // Clearing the selection only updates the property and does not navigate.
                if (value is null)
                    return;

                // Matches by section name, so when names repeat the first such section is opened.
                var section = DisplayForm.Sections.FirstOrDefault(x => x.Name == value.Name);
                if (section is null)
                    return;

                SectionIndex = DisplayForm.Sections.IndexOf(section);

                ShowSummaryContainer = false;
            }
        }

        private FormResponse _sportyForm;


        private int _sectionIndex;

        public int SectionIndex
        {
            get => _sectionIndex;
            set
            {
                if (_sectionIndex == value)
                    return;

                _sectionIndex = value;

                // NextCommand is raised so the bound control gets a fresh command for the new
                // section.
                OnPropertyChanged(nameof(NextCommand));
                OnPropertyChanged(nameof(SectionIndex));
            }
        }

        private ObservableCollection<PassFailListItem> _passFailSummary;

        public ObservableCollection<PassFailListItem> PassFailSummary
        {
            get => _passFailSummary;
            private set
            {
                if (Equals(_passFailSummary, value))
                    return;

                _passFailSummary = value;
                OnPropertyChanged(nameof(PassFailSummary));
            }
        }

        /// <summary>
        /// Loads only once per instance; HasLoaded is set only after LoadAsync returns, so
        /// appearing again before that starts a second load.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();

            if (HasLoaded)
                return;

            // Runs off the UI thread and does not await; DisplayForm and the commands are set from
            // the background task.
            _ = Task.Run(async () =>
            {
                await LoadAsync().ConfigureAwait(false);

                HasLoaded = true;
            });
        }

        private bool _hasLoaded;

        public bool HasLoaded
        {
            get => _hasLoaded;
            set
            {
                if (_hasLoaded == value)
                    return;

                _hasLoaded = value;
                OnPropertyChanged(nameof(HasLoaded));
            }
        }
        private LoadModeType _loadMode;
        public LoadModeType LoadMode
        {
            get => _loadMode;
            set
            {
                if (_loadMode == value)
                    return;

                _loadMode = value;
                OnPropertyChanged(nameof(IsFormEditable));
                OnPropertyChanged(nameof(LoadMode));
            }
        }

        /// <summary>
        /// Edit and New are both editable; only Driver is read-only.
        /// </summary>
        public bool IsFormEditable => LoadMode != LoadModeType.Driver;

        private int? _formResponseId;
        public int? FormResponseId
        {
            get => _formResponseId;
            set
            {
                if (_formResponseId == value)
                    return;

                _formResponseId = value;
                OnPropertyChanged(nameof(FormResponseId));
            }
        }

        private async Task LoadAsync()
        {
            IsLoading = true;

            await ErrorWrapperAsync(async () =>
            {
                // Only Driver mode fetches here; other modes adapt whatever `_sportyForm` already
                // holds.
                if (LoadMode is LoadModeType.Driver)
                {
                    // The null-forgiving `!.Value` requires FormResponseId to be set before a
                    // Driver-mode load.
                    var data = await _formService.GetGenericFormAsync(new { Vehicle.AssetId, FormResponseId = FormResponseId!.Value }.ToDictionary(), FormGroup.MimevoDriverCvi);

                    _sportyForm = data;
                }

                DisplayForm = _formAdapter.Adapt(_sportyForm);

                // Since && binds tighter than ||, the summary opens when (Driver mode and all
                // required pass/fail fields answered) or when all required fields are answered, in
                // any mode.
                if (LoadMode == LoadModeType.Driver && DisplayForm.AllRequiredPassFailFieldsAnswered() ||
                    DisplayForm.AllRequiredFieldsAnswered())
                    GoToSummaryCommand.Execute(null);
            }, onError: async () =>
            {
                // After a failed load, waits two seconds and then pops the page on the main
                // thread.
                await Task.Delay(2000);
                await Device.InvokeOnMainThreadAsync(() => NavigationService.PopAsync());
            });
        }

        /// <summary>
        /// Copies every display answer onto the response question with the same Id; display
        /// questions with no match are skipped.
        /// </summary>
        private void PreSubmitFormProcessing()
        {
            var sf = DisplayForm.Sections.SelectMany(q => q.Questions);

            // `_sportyForm` is enumerated as sections, each with Questions.
            var q2 = _sportyForm.SelectMany(q => q.Questions).ToArray();
            foreach (var sourceQuestion in sf)
            {
                var q = q2.FirstOrDefault(q => q.Id == sourceQuestion.Id);
                if (q is null)
                    continue;

                q.Answer = sourceQuestion.Answer;
            }

            // The response may hold several Time questions in its first section, while the display
            // shows one Time question whose ArrayAnswer holds all the values.
            var timeFields = _sportyForm.First().Questions.Where(q => q.QuestionType == QuestionType.Time).ToArray();

            var sourceTimeQuestion = DisplayForm.Sections.First().Questions.FirstOrDefault(q => q.QuestionType == QuestionType.Time);

            if (sourceTimeQuestion is not null)
            {

                // Values are spread by position. For example, 3 time fields and an ArrayAnswer of
                // 2 give fields 0 and 1 the two values and field 2 null. If the display has no
                // Time question, the copied answers stay.
                for (var i = 0; i < timeFields.Length; i++)
                {
                    if (sourceTimeQuestion.ArrayAnswer is not null && i < sourceTimeQuestion.ArrayAnswer.Count)
                        timeFields[i].Answer = sourceTimeQuestion.ArrayAnswer[i];
                    else
                        timeFields[i].Answer = null;
                }
            }
        }
    }
}

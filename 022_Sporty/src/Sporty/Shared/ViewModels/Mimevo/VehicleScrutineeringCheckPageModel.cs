/*
 * Runs a speedway scrutineering check for one vehicle, one section of a form at a time. LoadAsync
 * fetches the form from the server into _sportyForm and adapts it into DisplayForm, which the page
 * edits. NextCommand moves SectionIndex forward. GoToSummaryCommand builds a pass/fail list from
 * each section's machine pre-check answer, and picking a list item jumps back to that section. On
 * save, PreSubmitFormProcessing copies the edited answers back into _sportyForm before the answers
 * request is built and submitted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Humanizer;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.ViewModels.Mimevo.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleScrutineeringCheckPageModel : VehicleBasePageModel
    {
        /// <summary>
        /// The same form group is used both to fetch the form in LoadAsync and to submit answers in
        /// SaveCommand.
        /// </summary>
        private readonly SuperFormGroup _superFormGroup = SuperFormGroup.SpeedwayScrutineering;
        
        private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;
        /// <summary>
        /// Once set by GoToSummaryCommand, nothing shown here clears it, so from then on
        /// NextCommand goes back to the summary instead of to the next section.
        /// </summary>
        private bool _hasSummaryBeenShown;
        private PassFailListItem _selectedPassFailSummaryItem;
        /// <summary>
        /// Server-side form kept for submission; the user's answers live on DisplayForm until
        /// PreSubmitFormProcessing copies them here.
        /// </summary>
        private FormResponse _sportyForm;
        private SportyForm _displayForm;
        private bool _showSummaryContainer;
        private int _sectionIndex;
        private ObservableCollection<PassFailListItem> _passFailSummary;

        public VehicleScrutineeringCheckPageModel()
        {
            _formAdapter = new MimevoVehicleSingleDriverSectionFormResultToSportyForm();
        }

        /// <summary>
        /// Leaves the page without the confirmation that BackCommand asks for.
        /// </summary>
        public ICommand BackNoPromptCommand => new AsyncCommand(async () => { await NavigationService.PopAsync(); });

        public override ICommand BackCommand => new AsyncCommand(async () =>
        {
            if (await DialogService.ConfirmAsync("Exit",
                    "Are you sure you want to exit? All progress will be lost"))
            {
                await NavigationService.PopAsync();
            }
        });

        /// <summary>
        /// The command properties build a new instance on every get, so raising their names here
        /// makes bindings fetch fresh commands whose can-execute checks run against the new form.
        /// </summary>
        public SportyForm DisplayForm
        {
            get { return _displayForm; }
            private set
            {
                if (Equals(_displayForm, value)) return;
                _displayForm = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(GoToSummaryCommand));
                OnPropertyChanged(nameof(NextCommand));
                OnPropertyChanged(nameof(DisplayForm));
            }
        }

        /// <summary>
        /// A required question counts as answered if it has a scalar answer or, when it is an array
        /// question, a non-empty array answer.
        /// </summary>
        public bool CanSave => DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired)
            .All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));

        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;

                if (!CanSave)
                {
                    var missingQuestions = DisplayForm.Sections.SelectMany(x => x.Questions)
                        .Where(x => x.IsRequired && !x.Answer.HasValue())
                        .Select(x => "- " + x.QuestionText);

                    await DialogService.AlertAsync("Required fields",
                        $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", missingQuestions)}",
                        "OK");

                    return;
                }

                // Must run before AnswersRequest, because the request is built from _sportyForm,
                // which only gets the user's answers in this step.
                PreSubmitFormProcessing();

                var answers = _sportyForm.AnswersRequest();
                await MimevoApiClient.SubmitFormAnswersAsync(Vehicle.AssetId, _superFormGroup, answers);

                // Passes the answer of the first single-picker lookup question, or null when there
                // is no such question.
                SaveSelectedTrackIdToUser(DisplayForm.Sections.SelectMany(x => x.Questions).FirstOrDefault(q =>
                    q.QuestionType == QuestionType.SharpyFormSinglePickerLookup)?.Answer);

                ShowSuccessPopup = true;
            });
        });

        /// <summary>
        /// Each section's first machine pre-check question supplies its pass/fail entry, and
        /// sections without one are left out. For example, three sections with a pre-check only in
        /// the second give a one-item summary.
        /// </summary>
        public ICommand GoToSummaryCommand => new Command<SportyFormSection>(_ =>
            {
                var passFailSummary = new List<PassFailListItem>();
                foreach (var section in DisplayForm.Sections)
                {
                    var preCheck =
                        section.Questions.FirstOrDefault(q => q.QuestionType == QuestionType.SharpyFormMachinePreCheck);

                    if (preCheck == null)
                        continue;

                    passFailSummary.Add(new PassFailListItem
                    {
                        Name = section.Name,
                        PassFail = preCheck.Answer.ToPassFail()
                    });
                }

                PassFailSummary = new ObservableCollection<PassFailListItem>(passFailSummary);
                ShowSummaryContainer = true;
                _hasSummaryBeenShown = true;
            },
            section => ValidateSectionAnswered(section));

        /// <summary>
        /// Can execute only when the section passed as the parameter has all its required questions
        /// answered.
        /// </summary>
        public ICommand NextCommand => new Command<SportyFormSection>(section =>
        {
            if (_hasSummaryBeenShown)
            {
                GoToSummaryCommand.Execute(null);
                return;
            }

            SectionIndex++;
        }, section => ValidateSectionAnswered(section));

        /// <summary>
        /// Uses the same answered rule as CanSave, applied to a single section.
        /// </summary>
        private bool ValidateSectionAnswered(SportyFormSection section)
        {
            var allAnswered = section.Questions.Where(q => q.IsRequired)
                .All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));

            return allAnswered;
        }


        public bool ShowSummaryContainer
        {
            get { return _showSummaryContainer; }
            set
            {
                if (_showSummaryContainer == value) return;
                _showSummaryContainer = value;
                OnPropertyChanged(nameof(ShowSummaryContainer));
            }
        }

        public PassFailListItem SelectedPassFailSummaryItem
        {
            get { return _selectedPassFailSummaryItem; }
            set
            {
                if (Equals(_selectedPassFailSummaryItem, value)) return;
                _selectedPassFailSummaryItem = value;
                OnPropertyChanged(nameof(SelectedPassFailSummaryItem));

                if (value == null)
                    return;

                // Sections are matched by name, so if two sections share a name the first one is
                // chosen.
                var section = DisplayForm.Sections.FirstOrDefault(x => x.Name == value.Name);

                if (section == null)
                    return;

                // Leaving the summary this way keeps _hasSummaryBeenShown true, so the section's
                // Next returns to the summary.
                SectionIndex = DisplayForm.Sections.IndexOf(section);
                ShowSummaryContainer = false;
            }
        }

        public int SectionIndex
        {
            get { return _sectionIndex; }
            set
            {
                if (_sectionIndex == value) return;
                _sectionIndex = value;
                // Raising NextCommand makes bindings fetch a new command, so its can-execute is
                // checked again for the new section.
                OnPropertyChanged(nameof(NextCommand));
                OnPropertyChanged(nameof(SectionIndex));
            }
        }

        public ObservableCollection<PassFailListItem> PassFailSummary
        {
            get { return _passFailSummary; }
            private set
            {
                if (Equals(PassFailSummary, value)) return;
                _passFailSummary = value;
                OnPropertyChanged(nameof(PassFailSummary));
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            // HasLoaded is only set after LoadAsync completes, on a background task, so the first
            // appearance starts the load.
            if (HasLoaded) return;

            Task.Run(async () =>
            {
                await LoadAsync().ConfigureAwait(false);
                HasLoaded = true;
            });
        }

        private bool _hasLoaded;

        public bool HasLoaded
        {
            get { return _hasLoaded; }
            set
            {
                if (_hasLoaded == value) return;
                _hasLoaded = value;
                OnPropertyChanged(nameof(HasLoaded));
            }
        }

        private async Task LoadAsync()
        {
            IsLoading = true;

            await ErrorWrapperAsync(async () =>
            {
                // The fetched form is adapted into DisplayForm straight away. The DisplayForm
                // setter then notifies CanSave and the commands.
                _sportyForm = await MimevoApiClient.GetFormAsync(Vehicle.AssetId, _superFormGroup, true);
                DisplayForm = _formAdapter.Adapt(_sportyForm);

                var hasAnswers = DisplayForm.Sections.SelectMany(s => s.Questions).Any(q => q.Answer.HasValue());

                // A form that already has any answer opens on the summary rather than the first
                // section.
                if (hasAnswers)
                {
                    GoToSummaryCommand.Execute(null);
                }
            });
        }

        /// <summary>
        /// Copies each displayed answer onto the server question with the same Id, and skips
        /// questions with no match. Then it maps the first section's array question onto the
        /// server's separate array questions by position.
        /// </summary>
        private void PreSubmitFormProcessing()
        {
            var questions = DisplayForm.Sections.SelectMany(q => q.Questions);
            var formQuestions = _sportyForm.SelectMany(q => q.Questions).ToArray();

            foreach (var sourceQuestion in questions)
            {
                var destinationQuestion = formQuestions.FirstOrDefault(q => q.Id == sourceQuestion.Id);

                if (destinationQuestion != null)
                    destinationQuestion.Answer = sourceQuestion.Answer;
            }

            // Pairing is by index. With four server array questions and two array answers, indices
            // 0 and 1 receive those answers and indices 2 and 3 are set to null.
            var tyreArrays = _sportyForm[0].Questions.Where(q => q.QuestionType == QuestionType.SharpyFormArray)
                .ToArray();
            var tyreQuestion =
                DisplayForm.Sections[0].Questions.FirstOrDefault(q => q.QuestionType == QuestionType.SharpyFormArray);

            if (tyreQuestion != null)
            {
                for (int i = 0; i < tyreArrays.Length; i++)
                {
                    if (i < tyreQuestion.ArrayAnswer.Count)
                    {
                        tyreArrays[i].Answer = tyreQuestion.ArrayAnswer[i];
                    }
                    else
                    {
                        tyreArrays[i].Answer = null;
                    }
                }
            }
        }
    }
}

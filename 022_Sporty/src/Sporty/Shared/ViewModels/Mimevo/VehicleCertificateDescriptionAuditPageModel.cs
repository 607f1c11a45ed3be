/*
 * Runs a multi-section vehicle certificate description audit form. It fetches the form for the
 * selected event, fills in a few answers, lets the user move section by section, shows a pass/fail
 * summary and posts the answers. The first OnAppearing runs LoadAsync on a background task, and
 * LoadAsync sets DisplayForm; CanSave, the commands and the summary all read DisplayForm, so they
 * need that load to have completed. NextCommand and GoToSummaryCommand both use
 * ValidateSectionAnswered to gate execution. SectionIndex, ShowSummaryContainer and
 * _hasSummaryBeenShown decide what is on screen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.RaceControl;
using GarmeRen.SportyForms;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using FormResponse = Sporty.Api.Mimevo.Response.FormResponse;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleCertificateDescriptionAuditPageModel : VehicleBasePageModel
    {
        private readonly IMimevoFormService _formService;
        private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;

        /// <summary>
        /// Becomes true once the summary has been built and stays true in this class, which makes
        /// NextCommand reopen the summary rather than step forward.
        /// </summary>
        private bool _hasSummaryBeenShown;

        private PassFailListItem _selectedPassFailSummaryItem;

        public VehicleCertificateDescriptionAuditPageModel(IMimevoFormService formService)
        {
            _formService = formService;
            _formAdapter = new FormResponseToSportyFormAdapter();
        }

        /// <summary>
        /// Pops the page only after the user confirms; Cancel leaves the form and its answers
        /// untouched.
        /// </summary>
        public override ICommand BackCommand => new AsyncCommand(async () =>
        {
            if (await DialogService.ConfirmAsync(
                    "Exit",
                    "Are you sure you want to exit? All progress will be lost",
                    "OK",
                    "Cancel")) await NavigationService.PopAsync();
        });

        /// <summary>
        /// Shared by the fetch in LoadAsync and the post in SaveCommand, so both talk about the
        /// same form.
        /// </summary>
        private readonly FormGroup _formGroup = FormGroup.MimevoCertificateDescriptionAudit;
        private SportyForm _displayForm;

        public SportyForm DisplayForm
        {
            get => _displayForm;
            private set
            {
                if (Equals(_displayForm, value)) return;
                _displayForm = value;
                // Command properties return a new instance on every read; these notifications make
                // bindings re-read them so their can-execute checks see the loaded form.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(GoToSummaryCommand));
                OnPropertyChanged(nameof(NextCommand));
                OnPropertyChanged(nameof(DisplayForm));
            }
        }

        /// <summary>
        /// Looks at required questions across all sections. A plain answer satisfies one, and so
        /// does an array question with at least one array answer. When nothing is required, the
        /// result is true.
        /// </summary>
        public bool CanSave =>
            DisplayForm.Sections.SelectMany(x => x.Questions)
                .Where(x => x.IsRequired)
                .All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));


        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;
                // On failure, the dialog lists the text of each required question lacking a plain
                // answer, one per line with a "- " prefix, and the post is skipped.
                if (!CanSave)
                {
                    var requiredQuestions = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x =>
                        x.IsRequired && !x.Answer.HasValue()).Select(x => $"- {x.QuestionText}");

                    await DialogService.AlertAsync("Required fields",
                        $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", requiredQuestions)}",
                        "OK");
                    return;
                }

                var answer = DisplayForm.AnswersRequest();
                // The post query carries both the event id and the vehicle's asset id; the load
                // query carries only the event id.
                var query = new { eventId = SelectedEvent.Id, assetId = Vehicle.AssetId }.ToDictionary();
                await _formService.PostGenericFormAsync(query, _formGroup, answer);

                // Set only after the post call has returned without an exception.
                ShowSuccessPopup = true;
            }, null);
        });

        /// <summary>
        /// The parameter is discarded and every section is scanned. A section contributes an item
        /// only if it holds a PassFailYesNo question, and the first one found gives the result. For
        /// example, four sections with two such questions yield two items.
        /// </summary>
        public ICommand GoToSummaryCommand => new Command<SportyFormSection>(_ =>
        {
            var passFail = new List<PassFailListItem>();
            foreach (var section in DisplayForm.Sections)
            {
                var passFailQuestion = section.Questions.FirstOrDefault(q => q.QuestionType == QuestionType.PassFailYesNo);
                if (passFailQuestion == null)
                {
                    continue;
                }
                passFail.Add(new PassFailListItem
                {
                    Name = section.Name,
                    PassFail = passFailQuestion.Answer.ToPassFail()
                });
            }

            PassFailSummary = new ObservableCollection<PassFailListItem>(passFail);
            ShowSummaryContainer = true;
            _hasSummaryBeenShown = true;
        }, ValidateSectionAnswered);

        /// <summary>
        /// A required question counts as answered when it has a plain answer, or, for array
        /// questions, at least one array answer. CanSave applies the same rule.
        /// </summary>
        private bool ValidateSectionAnswered(SportyFormSection section)
        {
            var allRequiredQuestionsAnswered = section.Questions
                .Where(q => q.IsRequired)
                .All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));

            return allRequiredQuestionsAnswered;
        }


        /// <summary>
        /// Gated by ValidateSectionAnswered on the section given as the command parameter, so
        /// moving on needs that section's required questions answered.
        /// </summary>
        public ICommand NextCommand => new Command<SportyFormSection>(_ =>
        {
            if (_hasSummaryBeenShown)
            {
                // Execute runs the summary builder without asking its can-execute check, and the
                // null parameter is unused there.
                GoToSummaryCommand.Execute(null);
                return;
            }

            SectionIndex++;
        }, ValidateSectionAnswered);


        private bool _showSummaryContainer;

        public bool ShowSummaryContainer
        {
            get => _showSummaryContainer;
            set
            {
                if (_showSummaryContainer == value)
                {
                    return;
                }

                _showSummaryContainer = value;
                OnPropertyChanged(nameof(ShowSummaryContainer));
            }
        }

        /// <summary>
        /// Picking an item moves SectionIndex to the section with that name and hides the summary.
        /// Since the summary was already shown, NextCommand then brings the user back to it.
        /// </summary>
        public PassFailListItem SelectedPassFailSummaryItem
        {
            get => _selectedPassFailSummaryItem;
            set
            {
                if (Equals(_selectedPassFailSummaryItem, value))
                {
                    return;
                }

                _selectedPassFailSummaryItem = value;
                OnPropertyChanged(nameof(SelectedPassFailSummaryItem));


                // A null selection is stored, but no navigation happens.
                if (value is null)
                {
                    return;
                }

                // Sections are matched by name, so with duplicate names the first one wins.
                var item = DisplayForm.Sections.FirstOrDefault(x => x.Name == value.Name);
                if (item != null)
                {
                    SectionIndex = DisplayForm.Sections.IndexOf(item);
                    ShowSummaryContainer = false;
                }
            }
        }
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
                // Notifying NextCommand makes the view rebind to an instance that checks the newly
                // shown section.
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
                {
                    return;
                }

                _passFailSummary = value;
                OnPropertyChanged(nameof(PassFailSummary));
            }
        }

        public bool IsFormEditable => true;

        /// <summary>
        /// Loads only while HasLoaded is false. The work runs on a thread-pool task, and HasLoaded
        /// is set only once LoadAsync has returned.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();

            if (HasLoaded)
            {
                return;
            }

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
            set
            {
                if (_hasLoaded == value) return;
                _hasLoaded = value;
                OnPropertyChanged(nameof(HasLoaded));
            }
        }

        /// <summary>
        /// Gets the form for the selected event, adapts it, and fills in the official's name, the
        /// event number and today's date. It then assigns DisplayForm so bindings and commands
        /// refresh.
        /// </summary>
        private async Task LoadAsync()
        {
            IsLoading = true;
            await ErrorWrapperAsync(async () =>
            {
                var result = await _formService.GetGenericFormAsync(new { eventId = SelectedEvent.Id }.ToDictionary(),
                    _formGroup);
                var formSportyForm = _formAdapter.Adapt(result);
                // Here the official's name is placed by question title rather than by mapping
                // field type, so it depends on a question titled "Official Name" existing.
                formSportyForm.AnswerQuestionByTitle(0, "Official Name", $"{CurrentUser.FirstName} {CurrentUser.LastName}");
                formSportyForm.AnswerQuestionByMapping(MappingFieldType.EventNumber, SelectedEvent.Id.ToString());
                // The date is written into the question titled "Date" using NzShortDateString on
                // the local time.
                formSportyForm.AnswerQuestionByTitle(0, "Date", DateExtensions.NzShortDateString(DateTime.Now));
                DisplayForm = formSportyForm;
            }, async () =>
            {
                // After a two-second wait, the page is popped through the main thread, because
                // LoadAsync is launched from Task.Run with ConfigureAwait(false).
                await Task.Delay(2000);
                await Device.InvokeOnMainThreadAsync(() => NavigationService.PopAsync());
            });
        }
    }
}

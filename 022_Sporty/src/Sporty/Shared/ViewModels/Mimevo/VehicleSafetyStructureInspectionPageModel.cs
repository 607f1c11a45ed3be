/*
 * Loads the safety structure inspection form for the selected event entry and prefills the
 * official's name, the event entry and today's date. The user steps through the form one section
 * at a time using SectionIndex. The pass/fail summary jumps back to a chosen section by name, and
 * after the first visit NextCommand always returns to the summary. SaveCommand checks that every
 * required question is answered, then posts the answers for the vehicle's AssetId. The page is
 * only usable after LoadAsync sets DisplayForm.
 */
using System;
using System.Collections.Generic;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Sporty.Shared.ViewModels.Mimevo.Base;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleSafetyStructureInspectionPageModel : VehicleBasePageModel
    {
        /// <summary>
        /// The same group selects the form that LoadAsync fetches and the one SaveCommand posts to,
        /// so both calls always target the same form.
        /// </summary>
        private readonly FormGroup _formGroup = FormGroup.MimevoVehicleSafetyStructure;
        private readonly IMimevoFormService _formService;
        private readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;

        public VehicleSafetyStructureInspectionPageModel(IMimevoFormService formService)
        {
            _formService = formService;
            _formAdapter = new FormResponseToSportyFormAdapter();
        }

        /// <summary>
        /// Confirmation is asked because answers live only in DisplayForm until SaveCommand posts
        /// them; choosing Cancel keeps the page open.
        /// </summary>
        public override ICommand BackCommand => new AsyncCommand(async () =>
        {
            if (await DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost",
                    "OK", "Cancel"))
            {
                await NavigationService.PopAsync();
            }
        });

        private SportyForm _displayForm;
        public SportyForm DisplayForm
        {
            get => _displayForm;
            // Raising CanSave, GoToSummaryCommand and NextCommand makes bindings re-read them. The
            // commands are built anew on every get, so the view receives instances whose
            // can-execute checks run against the new form.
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
        /// Scans the required questions of every section, so a single unanswered required question
        /// anywhere blocks saving.
        /// </summary>
        public bool CanSave => DisplayForm.Sections
            .SelectMany(x => x.Questions)
            .Where(x => x.IsRequired)
            .All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));

        public ICommand SaveCommand => new AsyncCommand(
            async () =>
            {
                await ErrorWrapperAsync(async () =>
                    {
                        IsLoading = true;

                        // Checked here because this command has no can-execute check. Each missing
                        // question becomes "- text" on its own line after a blank line. For
                        // example, gaps "Harness" and "Roll cage" give "- Harness" and "- Roll
                        // cage".
                        if (!CanSave)
                        {
                            var requiredFieldsNeverFilledIn = DisplayForm.Sections
                                .SelectMany(x => x.Questions)
                                .Where(x => x.IsRequired && !(x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe())))
                                .Select(x => $"- {x.QuestionText}");

                            await DialogService.AlertAsync("Required fields",
                                $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", requiredFieldsNeverFilledIn)}",
                                "OK");
                            return;
                        }

                        // The vehicle's AssetId is the only header sent. ShowSuccessPopup is set
                        // only after the post returns.
                        var answerRequest = DisplayForm.AnswersRequest();

                        await _formService.PostGenericFormAsync(
                            headers: new { AssetId = Vehicle.AssetId }.ToDictionary(),
                            _formGroup,
                            answerRequest);

                        ShowSuccessPopup = true;
                    }
                );
            });
        #region Navigation
        
        /// <summary>
        /// Builds one summary row per section from that section's first pass/fail question. A
        /// section without one gets no row: four sections where three hold a pass/fail question
        /// give three rows. The parameter is ignored here and only feeds the can-execute check.
        /// </summary>
        public ICommand GoToSummaryCommand => new Command<SportyFormSection>(_ =>
        {
            var response = new List<PassFailListItem>();
            
            foreach (var section in DisplayForm.Sections)
            {
                var item = section.Questions.FirstOrDefault(q => q.QuestionType == GarmeRen.SportyForms.Enums.QuestionType.PassFail);
                if (item != null)
                {
                    response.Add(new PassFailListItem
                    {
                        Name = section.Name,
                        PassFail = item.Answer.ToPassFail()
                    });
                }
            }
            
            PassFailSummary = new ObservableCollection<PassFailListItem>(response);

            ShowSummaryContainer = true;
            // Once set, NextCommand goes back to the summary instead of advancing, so after
            // reviewing, fixing a section leads straight back.
            _hasSummaryBeenShown = true;
        }, section =>
        {
            return ValidateSectionAnswered(section);
        });
        
        private bool ValidateSectionAnswered(SportyFormSection section)
        {
            // A required array question also counts as answered when ArrayAnswer has any items,
            // even if Answer itself is empty. CanSave applies the same rule.
            var summaryArraysAnswered = section.Questions
                .Where(q => q.IsRequired)
                .All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));
            
            return summaryArraysAnswered;
        }

        /// <summary>
        /// Enabled only when the section passed as parameter has all its required questions
        /// answered by the same rule as CanSave.
        /// </summary>
        public ICommand NextCommand => new Command<SportyFormSection>(_ =>
        {
            if (_hasSummaryBeenShown)
            {
                GoToSummaryCommand.Execute(null);
                return;
            }

            SectionIndex++;
        }, ValidateSectionAnswered);

        private bool _showSummaryContent;

        public bool ShowSummaryContainer
        {
            get => _showSummaryContent;
            set
            {
                if (_showSummaryContent == value) return;
                _showSummaryContent = value;
                OnPropertyChanged(nameof(ShowSummaryContainer));
            }
        }

        private PassFailListItem _selectedPassFailSummaryItem;

        public PassFailListItem SelectedPassFailSummaryItem
        {
            get => _selectedPassFailSummaryItem;
            set
            {
                if (Equals(_selectedPassFailSummaryItem, value)) return;
                _selectedPassFailSummaryItem = value;
                OnPropertyChanged(nameof(SelectedPassFailSummaryItem));

                // A null selection stops here after notifying, so clearing the selection never
                // navigates.
                if (value == null) return;

                // Sections are matched by Name, so if two sections share a name the first one is
                // opened.
                var section =
                    DisplayForm.Sections.FirstOrDefault(x => x.Name == value.Name);
                if (section != null)
                {
                    SectionIndex = DisplayForm.Sections.IndexOf(section);
                    ShowSummaryContainer = false;
                }
            }
        }

        private bool _hasSummaryBeenShown;

        private int _sectionIndex;
        public int SectionIndex
        {
            get => _sectionIndex;
            set
            {
                if (_sectionIndex == value) return;
                _sectionIndex = value;
                // Raising NextCommand hands the view a new command whose can-execute is checked
                // against the newly shown section.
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
                if (Equals(_passFailSummary, value)) return;
                _passFailSummary = value;
                OnPropertyChanged(nameof(PassFailSummary));
            }
        }

        #endregion

        public bool IsFormEditable => true;
        
        public override void OnAppearing()
        {
            base.OnAppearing();
            // HasLoaded is set only after LoadAsync completes, so later appearances skip reloading
            // and keep the answers already entered.
            if (HasLoaded) return;
            
            // The load runs on a thread-pool thread, and ConfigureAwait(false) keeps its
            // continuation off the UI thread as well.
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
        
        private async Task LoadAsync()
        {
            IsLoading = true;
            await ErrorWrapperAsync(async () =>
            {
                // The form is requested with the selected event entry id as header, then adapted
                // into a SportyForm before prefilling.
                var formResponse = await _formService.GetGenericFormAsync(
                    headers: new { EventEntryId = SelectedEvent.Id }.ToDictionary(),
                    _formGroup);

                var form = _formAdapter.Adapt(formResponse);
                
                // Prefilling happens before DisplayForm is set, so the view first shows these
                // answers already filled.
                form.AnswerQuestionByTitle(0, "Official Name", $"{CurrentUser.FirstName} {CurrentUser.LastName}");
                form.AnswerQuestionByMapping(MappingFieldType.TypeEventEntry, SelectedEvent.Id.ToString());
                form.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString());

                DisplayForm = form;
            }, async () =>
            {
                // The second delegate waits two seconds and then pops this page through the main
                // thread, because this code runs off the UI thread after Task.Run.
                await Task.Delay(2000);
                await Device.InvokeOnMainThreadAsync(() => NavigationService.PopAsync());
            });
        }
    }
}

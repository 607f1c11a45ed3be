/*
 * Drives a multi-section vehicle inspection form: it fetches the form from the Speedway API in one
 * of three modes, adapts it into a display form the page binds to, steps the user through
 * sections, shows a pass/fail summary and submits the answers. Two copies of the form are kept:
 * _sportyForm is the API response that is posted back, and DisplayForm is the adapted copy the
 * user edits. PreSubmitFormProcessing must therefore copy answers across before AnswersRequest is
 * built. LoadMode, and FormResponseId in Driver mode, must be set before the page first appears,
 * because OnAppearing starts the load.
 */
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Serialisation;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.ViewModels.Speedway.Base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class VehicleCviPageModel : VehicleBasePageModel
    {
        /// <summary>
        /// Form group passed to both the load call in Edit and New modes and the submit call.
        /// </summary>
        readonly SuperFormGroup _superFormGroup = SuperFormGroup.SpeedwayCvi;
        
        /// <summary>
        /// Converts the API form into the display form; it is created in the constructor and used
        /// once per load.
        /// </summary>
        readonly IModelAdapter<FormResponse, SportyForm> _formAdapter;

        /// <summary>
        /// Set once the summary has been opened. From then on Next returns to the summary instead
        /// of advancing, so a user who jumps to a section from the summary is sent back to it
        /// afterwards.
        /// </summary>
        bool _hasSummaryBeenShown;
        
        PassFailListItem _selectedPassFailSummaryItem;

        public VehicleCviPageModel()
        {
            // Set up factories or adapters
            _formAdapter = new SpeedwayVehicleSingleDriverSectionFormResultToSportyForm();
        }

        /// <summary>
        /// Leaves the page without the exit prompt that BackCommand shows.
        /// </summary>
        public ICommand BackNoPromptCommand =>
            new AsyncCommand(async () =>
            {
                await NavigationService.PopAsync();
            });

        /// <summary>
        /// Prompts only in editable modes (Edit and New), where unsaved answers would be lost; in
        /// read-only Driver mode it pops straight away.
        /// </summary>
        public override ICommand BackCommand =>
            new AsyncCommand(async () =>
            {
                if (IsFormEditable)
                {
                    if (await DialogService.ConfirmAsync("Exit", "Are you sure you want to exit? All progress will be lost", "OK", "Cancel"))
                    {
                        await NavigationService.PopAsync();
                    }
                }
                else
                {
                    await NavigationService.PopAsync();
                }
            });

        /// <summary>
        /// Raw API form whose answers are posted; it only picks up the user's edits in
        /// PreSubmitFormProcessing.
        /// </summary>
        FormResponse _sportyForm;
        SportyForm _displayForm;
        public SportyForm DisplayForm
        {
            get => _displayForm;
            // Also raises change for CanSave and both section commands. Those command properties
            // build a new command on every read, so the notice makes bindings fetch a fresh
            // command and re-run its canExecute against the new form.
            private set
            {
                if (Equals(_displayForm, value))
                {
                    return;
                }

                _displayForm = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(GoToSummaryCommand));
                OnPropertyChanged(nameof(NextCommand));
                OnPropertyChanged(nameof(DisplayForm));
            }
        }

        public bool CanSave
        {
            get
            {
                // A required question counts as answered when Answer has a value, or when it is an
                // array question with at least one ArrayAnswer item. A form with no required
                // questions gives true, since All over an empty sequence is true.
                return DisplayForm.Sections
                    .SelectMany(x => x.Questions)
                    .Where(x => x.IsRequired).All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));
            }
        }

        public ICommand SaveCommand =>
            new AsyncCommand(async () =>
            {
                await ErrorWrapperAsync(async () =>
                {
                    IsLoading = true;
                    
                    if (!CanSave)
                    {
                        // The dialog lists, one per line and prefixed with a dash, each required
                        // question whose Answer has no value.
                        var missingFields = DisplayForm.Sections
                            .SelectMany(x => x.Questions)
                            .Where(x => x.IsRequired)
                            .Where(x => !x.Answer.HasValue())
                            .Select(x => "- " + x.QuestionText);

                        await DialogService.AlertAsync(
                            "Required fields", 
                            $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n", missingFields)}", 
                            "OK");

                        return;
                    }

                    // Must run before AnswersRequest, so the request is built from the user's
                    // edited answers rather than the answers the form was loaded with.
                    PreSubmitFormProcessing();

                    var request = _sportyForm.AnswersRequest();

                    await SpeedwayApiClient.SubmitFormAnswersAsync(Vehicle.AssetId, _superFormGroup, request);

                    // Uses the answer of the first dropdown question in section order; if there is
                    // no dropdown question, null is passed.
                    SaveSelectedTrackIdToUser(DisplayForm.Sections
                        .SelectMany(x => x.Questions)
                        .FirstOrDefault(q => q.QuestionType == QuestionType.Dropdown)?.Answer);

                    ShowSuccessPopup = true;
                });
            });

        /// <summary>
        /// Execute ignores its parameter, and only canExecute uses the section. One row is built
        /// per section that has a Pass question, named after the section and holding that answer as
        /// pass/fail; for example, 5 sections with 3 Pass questions give 3 rows.
        /// </summary>
        public ICommand GoToSummaryCommand =>
            new Command<SportyFormSection>(
                execute: _ =>
                {
                    var summaryList = new List<PassFailListItem>();
                    foreach (var section in DisplayForm.Sections)
                    {
                        var formQuestion = section.Questions.FirstOrDefault(q => q.QuestionType == QuestionType.Pass);

                        if (formQuestion != null)
                        {
                            summaryList.Add(new PassFailListItem {
                                Name = section.Name,
                                PassFail = formQuestion.Answer.ToPassFail()
                            });
                        }
                    }

                    PassFailSummary = new ObservableCollection<PassFailListItem>(summaryList);
                    
                    ShowSummaryContainer = true;
                    _hasSummaryBeenShown = true;
                },
                canExecute: section => 
                    ValidateSectionAnswered(section));

        /// <summary>
        /// Applies the same answered rule as CanSave, but to one section; a section with no
        /// required questions passes.
        /// </summary>
        bool ValidateSectionAnswered(SportyFormSection section)
        {
            var required = section.Questions.Where(q => q.IsRequired);
            
            var allAnswered = required.All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));
            
            return allAnswered;
        }

        public ICommand NextCommand =>
            new Command<SportyFormSection>(
                execute: _ =>
                {
                    if (_hasSummaryBeenShown)
                    {
                        // This calls the summary command's execute directly, so its canExecute is
                        // not consulted.
                        GoToSummaryCommand.Execute(null);
                        return;
                    }
                    
                    SectionIndex++;
                },
                canExecute: section =>
                    ValidateSectionAnswered(section));

        bool _showSummaryContainer;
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

        public PassFailListItem SelectedPassFailSummaryItem
        {
            get => _selectedPassFailSummaryItem;
            // Selecting a row jumps to the first section whose Name equals the row's name and
            // hides the summary. A null selection or an unmatched name leaves both unchanged.
            // Because of the Equals guard, selecting the row that is already selected does
            // nothing.
            set
            {
                if (Equals(_selectedPassFailSummaryItem, value))
                {
                    return;
                }

                _selectedPassFailSummaryItem = value;
                OnPropertyChanged(nameof(SelectedPassFailSummaryItem));

                var matchingSection =
                    value == null ? null : DisplayForm.Sections.FirstOrDefault(x => x.Name == value.Name);
                
                if (matchingSection != null)
                {
                    SectionIndex = DisplayForm.Sections.IndexOf(matchingSection);
                    ShowSummaryContainer = false;
                }

            }
        }

        int _sectionIndex;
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
                // Notifying NextCommand makes the view rebuild the command, so its canExecute is
                // checked again for the newly shown section.
                OnPropertyChanged(nameof(NextCommand));
                OnPropertyChanged(nameof(SectionIndex));
            }
        }

        bool _hasLoaded;

        ObservableCollection<PassFailListItem> _passFailSummary;

        public override void OnAppearing()
        {
            base.OnAppearing();
            
            if (HasLoaded)
            {
                return;
            }
            
            // The load runs on a worker thread so the page can appear first. HasLoaded is set only
            // after LoadAsync returns, which keeps later appearances from reloading.
            Task.Run(async () =>
            {
                await LoadAsync()
                            .ConfigureAwait(false);
                
                HasLoaded = true;
            });
        }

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
                OnPropertyChanged(nameof(HasLoaded));
            }
        }

        /// <summary>
        /// Edit fetches the form with isUpdate set, New fetches a fresh form, and Driver fetches a
        /// stored response by FormResponseId and makes the form read-only.
        /// </summary>
        public enum LoadModeType
        {
            Edit,
            New,
            Driver,
        }
        
        LoadModeType _loadModeType;
        public LoadModeType LoadMode
        {
            get => _loadModeType;
            set
            {
                if (_loadModeType == value)
                {
                    return;
                }

                _loadModeType = value;
                OnPropertyChanged(nameof(IsFormEditable));
                OnPropertyChanged(nameof(LoadMode));
            }
        }

        public bool IsFormEditable => LoadMode != LoadModeType.Driver;
        
        /// <summary>
        /// Read only in Driver mode, where it must have a value or .Value throws.
        /// </summary>
        int? _formResponseId;
        public int? FormResponseId
        {
            get => _formResponseId;
            set
            {
                if (Equals(_formResponseId, value))
                {
                    return;
                }

                _formResponseId = value;
                OnPropertyChanged(nameof(FormResponseId));
            }
        }
        
        private async Task LoadAsync()
        {
            IsLoading = true;

            await ErrorWrapperAsync(
                async () =>
                {
                    // The discard arm covers New.
                    _sportyForm = LoadMode switch
                    {
                        LoadModeType.Edit => await SpeedwayApiClient.GetFormAsync(Vehicle.AssetId, _superFormGroup, isUpdate: true),
                        
                        LoadModeType.Driver => await SpeedwayApiClient.DriverCviFormAsync(Vehicle.AssetId, FormResponseId.Value),
                        
                        _ => await SpeedwayApiClient.GetFormAsync(Vehicle.AssetId, _superFormGroup)
                    };
                    
                    DisplayForm = _formAdapter.Adapt(_sportyForm);

                    // Because && binds tighter than ||, the summary opens either in Driver mode
                    // when all required pass/fail fields are answered, or in any mode when all
                    // required fields are answered.
                    if (LoadMode == LoadModeType.Driver && DisplayForm.AllRequiredPassFailFieldsAnswered() || DisplayForm.AllRequiredFieldsAnswered())
                    {
                        GoToSummaryCommand.Execute(null);
                    }
                },
                async () => 
                {
                    await Task.Delay(2000);
                    await Device.InvokeOnMainThreadAsync(() => NavigationService.PopAsync());
                });
        }
        
        void PreSubmitFormProcessing()
        {
            // Answers are matched by question Id. Display questions with no request match are
            // skipped, and request questions with no display match keep their loaded answers. With
            // duplicate Ids, only the first request question receives the answer.
            var displayQuestions = DisplayForm.Sections.SelectMany(q => q.Questions);
            var requestQuestions = _sportyForm.SelectMany(q => q.Questions).ToArray();

            foreach (var formQuestion in displayQuestions)
            {
                var requestQuestion = requestQuestions.FirstOrDefault(q => q.Id == formQuestion.Id);
                
                if (requestQuestion != null)
                {
                    requestQuestion.Answer = formQuestion.Answer;
                }
            }
            
            // Process Lead Photo Picklist
            var requestLeadPhotoQuestions = _sportyForm[0].Questions.Where(q => q.QuestionType == QuestionType.LeadPhoto).ToArray();
            
            // The display form holds the lead photos in one array question in the first section,
            // while the request has one LeadPhoto question per photo. Entry i goes to request
            // question i and later request questions are cleared: 3 request questions and 2 photos
            // give answers 0 and 1 plus a null third. Photos beyond the request count are dropped.
            // With no display lead photo question, the answers copied above remain.
            var displayLeadPhotoQuestion = DisplayForm.Sections[0].Questions.FirstOrDefault(q => q.QuestionType == QuestionType.LeadPhoto);

            if (displayLeadPhotoQuestion != null)
            {
                for (int i = 0; i < requestLeadPhotoQuestions.Length; i++)
                {
                    if (i < (displayLeadPhotoQuestion.ArrayAnswer?.Count ?? 0))
                    {
                        requestLeadPhotoQuestions[i].Answer = displayLeadPhotoQuestion.ArrayAnswer[i];
                    }
                    else
                    {
                        requestLeadPhotoQuestions[i].Answer = null;
                    }
                }
            }
        }
    }
}

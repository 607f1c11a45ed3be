/*
 * Drives a post-session vehicle inspection form. On first appearance it fetches the form for the
 * selected event, converts it to a SportyForm, pre-fills the user, event and date answers, and
 * exposes the result as DisplayForm. Both save commands refuse to submit until every required
 * question has an answer. When answers are missing they list them in an alert; otherwise they post
 * the answers keyed by vehicle asset id and event id. Save shows the success popup, while
 * save-and-add-another shows a temporary popup and reloads a fresh form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using System.Windows.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;

// ReSharper disable once CheckNamespace
namespace Sporty.Shared.ViewModels.Mimevo
{
	public class VehiclePostSessionInspectionPageModel : VehicleBasePageModel
    {
        private readonly IMimevoFormService _formService;
        private readonly GarmeRen.Abstractions.IModelAdapter<FormResponse, SportyForm> _formAdapter;
        
        /// <summary>
        /// Used both for the fetch in LoadAsync and for the posts from the save commands, so
        /// loading and saving stay on the same form group.
        /// </summary>
        private readonly FormGroup _formGroup = FormGroup.MimevoPostSessionInspection;

        public VehiclePostSessionInspectionPageModel(IMimevoFormService formService)
        {
            _formService = formService;

			_formAdapter = new FormResponseToSportyFormAdapter();
        }

		#region ICommands and event handlers

		/// <summary>
		/// Each read builds a new command, and the page is popped only when the user confirms the
		/// exit dialog.
		/// </summary>
		public override ICommand BackCommand => new AsyncCommand(async () =>
		{
			if (await DialogService.ConfirmAsync("Exit",
				"Are you sure you want to exit? All progress will be lost", "OK", "Cancel"))
			{
				await NavigationService.PopAsync();
			}
});

        #endregion
        
        #region Properties

        SportyForm _displayForm;

        public SportyForm DisplayForm
        {
            get => _displayForm;
            // Raising change notices for CanSave and both save commands makes bindings re-read
            // them. Each command getter builds a new instance, so this is how their can-execute
            // check against CanSave is run again for the new form.
            private set
            {
                if (Equals(_displayForm, value)) return;
                _displayForm = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SaveAndAddAnotherCommand));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// False while DisplayForm is still null, before LoadAsync has set a form. A form with no
        /// required questions always returns true.
        /// </summary>
        public bool CanSave
		{
			get
			{
				if (DisplayForm == null)
					return false;

				// Questions are flattened across all sections, and a required one counts as
				// answered only when its Answer passes HasValue.
				var requiredQuestions = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired)
					.ToArray();
				return requiredQuestions.All(x => x.Answer.HasValue());
			}
		}

        #endregion

        #region Bindable Commands and events

        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                IsLoading = true;

				// Checked again here because answers can change after can-execute was last
				// evaluated. The alert lists each unanswered required question as a "- title"
				// line, so two missing questions give two lines.
				if (!CanSave)
				{
					var incompletedRequiredQuestionTitles = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired && !x.Answer.HasValue())
						.Select(x => "- " + x.QuestionText);
					
					await DialogService.AlertAsync("Required fields",
						"Please complete all the required fields first\r\n\r\n" + string.Join("\r\n", incompletedRequiredQuestionTitles), "OK");
					return;
				}

				var requestBodyParts = DisplayForm.AnswersRequest();
                // The query values tie the answers to this vehicle and event, and AnswersRequest
                // builds the body from the form's current answers.
                await _formService.PostGenericFormAsync(new {VehicleAssetId = Vehicle.AssetId, EventId = SelectedEvent.Id }.ToDictionary(), _formGroup, requestBodyParts);
                ShowSuccessPopup = true;
            });
        }, () => CanSave);

        public event EventHandler TempSuccessPopupCompleted;

        public ICommand TempSuccessPopupCompletedCommand => new Command(() =>
        {
			ShowTempSuccessPopup = false;
			TempSuccessPopupCompleted?.Invoke(this, EventArgs.Empty);
        });

        bool _showTempSuccessPopup;

        public bool ShowTempSuccessPopup
        {
            get => _showTempSuccessPopup;
            set
            {
                if (_showTempSuccessPopup == value) return;
                _showTempSuccessPopup = value;
                OnPropertyChanged();
            }
        }

        public ICommand SaveAndAddAnotherCommand => new AsyncCommand(async () =>
		{
			await ErrorWrapperAsync(async () =>
			{
				IsLoading = true;

				if (!CanSave)
				{
					var incompletedRequiredQuestionTitles = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired && !x.Answer.HasValue())
						.Select(x => "- " + x.QuestionText);

					await DialogService.AlertAsync("Required fields",
						"Please complete all the required fields first\r\n\r\n" + string.Join("\r\n", incompletedRequiredQuestionTitles), "OK");
					return;
				}

				var requestBodyParts = DisplayForm.AnswersRequest();
				await _formService.PostGenericFormAsync(new { VehicleAssetId = Vehicle.AssetId, EventId = SelectedEvent.Id }.ToDictionary(), _formGroup,
					requestBodyParts);

				// The popup is shown before the reload so it is visible while LoadAsync fetches a
				// fresh form. The new form replaces DisplayForm, which drops the posted answers
				// and re-applies the pre-filled user, event and date.
				ShowTempSuccessPopup = true;
				await LoadAsync();
			});
		}, () => CanSave);

		public bool IsFormEditable => true;

		bool _hasLoaded;
		
		public bool HasLoaded
		{
			get => _hasLoaded;
			set
			{
				if (_hasLoaded == value) return;
				_hasLoaded = value;
				OnPropertyChanged();
			}
		}

		#endregion
		
        #region Functions & Methods

		public override void OnAppearing()
		{
			base.OnAppearing();

			// Stops the form, and any answers entered, from being fetched again each time the page
			// reappears.
			if (HasLoaded) return;
			
			// Loading runs on a worker thread so OnAppearing returns at once, and HasLoaded is set
			// after LoadAsync completes.
			Task.Run(async () =>
			{
				await LoadAsync().ConfigureAwait(false);

				HasLoaded = true;
			});
        }


        private async Task LoadAsync()
        {
            IsLoading = true;

            await ErrorWrapperAsync(async () =>
            {
                // The form is requested by event id alone; the vehicle asset id is only added when
                // answers are posted.
                var response = await _formService.GetGenericFormAsync(new {EventId = SelectedEvent.Id}.ToDictionary(),
                    _formGroup);
                var form = _formAdapter.Adapt(response);

				// Fills the mapped user-name question with first and last name joined by a space,
				// the event-id question with the event id, and the "Date" question of section 0
				// with today's date.
				form.AnswerQuestionByMapping(MappingFieldType.UserName, CurrentUser.FirstName + " " + CurrentUser.LastName);
				form.AnswerQuestionByMapping(MappingFieldType.EventId, SelectedEvent.Id.ToString());
				form.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString());

				DisplayForm = form;
            }, async () =>
            {
                // This part is to handle a 204 (No Content) Id was returned corresponding to a form group. No form group
                // really leads most times to a weird condition, e.g. a sport not being properly set up. Hence, the best option is to simply pop.
                // We wait a few seconds before popping to give the user a chance to read the msg and understand what happened. Otherwise they may get confused.
                await Task.Delay(2000);
                // Navigation is sent to the main thread because this handler can run on the worker
                // thread started in OnAppearing.
                await Device.InvokeOnMainThreadAsync(() => NavigationService.PopAsync());
            });
        }

		#endregion
    }
}

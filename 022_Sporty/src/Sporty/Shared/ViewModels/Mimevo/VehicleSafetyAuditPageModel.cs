/*
 * Runs a vehicle safety audit form one section at a time. LoadAsync fetches and pre-fills the form
 * for the selected event, and SectionIndex tracks the visible section. NextCommand advances only
 * when the current section's required questions are answered. GoToSummaryCommand builds a
 * pass/fail list from each section's task-list question; picking an entry jumps back to that
 * section, and from then on Next returns to the summary. SaveCommand checks required answers,
 * posts them under the vehicle and event, and then resets today's audit count in
 * SafetyAuditCountStore.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System.Windows.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo
{
	public class VehicleSafetyAuditPageModel : VehicleBasePageModel
	{
		private readonly IMimevoFormService _formService;
		private readonly GarmeRen.Abstractions.IModelAdapter<FormResponse, SportyForm> _formAdapter;

		private readonly FormGroup _formGroup = FormGroup.MimevoVehicleSafetyAudit;

		public VehicleSafetyAuditPageModel(IMimevoFormService formService)
		{
			_formService = formService;

			_formAdapter = new FormResponseToSportyFormAdapter();
		}

		#region ICommands and Event handlers

		/// <summary>
		/// The page is popped only when the user confirms the exit dialog; cancelling leaves it
		/// open.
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
			// Notifying CanSave, GoToSummaryCommand and NextCommand makes bindings re-read them.
			// Each command getter returns a new instance whose can-execute then runs against the
			// new form.
			private set
			{
				if (Equals(_displayForm, value)) return;
				_displayForm = value;
				OnPropertyChanged(nameof(CanSave));
				OnPropertyChanged(nameof(GoToSummaryCommand));
				OnPropertyChanged(nameof(NextCommand));
				OnPropertyChanged();
			}
		}

		#endregion

		#region Bindable Commands & Event Handers

		public bool CanSave
		{
			get
			{
				var requiredQuestions = DisplayForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired)
					.ToArray();

				// A required array question also counts as answered when ArrayAnswer holds at
				// least one item, tested with AnySafe.
				return requiredQuestions.All(x => x.Answer.HasValue() || (x.IsArray && x.ArrayAnswer.AnySafe()));
			}
		}

		public ICommand SaveCommand => new AsyncCommand(async () =>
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

				await _formService.PostGenericFormAsync(new { VehicleAssetId = Vehicle.AssetId, EventId = SelectedEvent.Id }.ToDictionary(),
					_formGroup,
					requestBodyParts);

				// Clear the notification count
				var auditCount = SafetyAuditCountStore.Current.ForToday();
				// NoTotal is zeroed on today's record and written back. This follows the awaited
				// post, so the count is reset only after the audit has been submitted.
				auditCount.NoTotal = 0;
				SafetyAuditCountStore.Current.Update(auditCount);

				ShowSuccessPopup = true;
			});
		});

		/// <summary>
		/// The parameter is ignored, and the summary is rebuilt from every section on each run.
		/// Only the first Tasklist question per section is used, converted by ToPassFail, and
		/// sections without one are left out. For example, four sections of which three contain a
		/// task list give three rows.
		/// </summary>
		public ICommand GoToSummaryCommand => new Command<SportyFormSection>((_) =>
		{
			var passFailItems = new List<PassFailListItem>();

			foreach (var section in DisplayForm.Sections)
			{
				var question = section.Questions.FirstOrDefault(q => q.QuestionType == QuestionType.Tasklist);
				if (question is object)
				{
					passFailItems.Add(new PassFailListItem { Name = section.Name, PassFail = question.Answer.ToPassFail() });
				}
			}

			PassFailSummary = new ObservableCollection<PassFailListItem>(passFailItems);

			ShowSummaryContainer = true;
			// This flag is only ever set to true, so once the summary has appeared NextCommand
			// keeps returning to it.
			_hasSummaryBeenShown = true;
		}, ValidateSectionAnswered);

		/// <summary>
		/// Serves as can-execute for both navigation commands, receiving the bound section. A
		/// section with no required questions always passes.
		/// </summary>
		private bool ValidateSectionAnswered(SportyFormSection section)
		{
			var allAnswered = section.Questions.Where(q => q.IsRequired).All(q => q.Answer.HasValue() || (q.IsArray && q.ArrayAnswer.AnySafe()));

			return allAnswered;
		}

		public ICommand NextCommand => new Command<SportyFormSection>((_) =>
		{
			// Once the summary has been shown, Next rebuilds and reopens it instead of advancing.
			// This way, a section picked from the summary leads straight back to the summary.
			if (_hasSummaryBeenShown)
			{
				GoToSummaryCommand.Execute(null);
				return;
			}

			SectionIndex++;
		}, ValidateSectionAnswered);

		bool _showSummaryContainer;

		public bool ShowSummaryContainer
		{
			get => _showSummaryContainer;
			set
			{
				if (_showSummaryContainer == value) return;
				_showSummaryContainer = value;
				OnPropertyChanged();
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
				OnPropertyChanged();

				// Make sure we scroll back to the relevant section
				if (value is null) return;
				// Sections are matched by the name GoToSummaryCommand stored, so with duplicate
				// names the first match wins. The summary is hidden only when a match is found.
				var selectedSection = DisplayForm.Sections.FirstOrDefault(x => x.Name == value.Name);
				if (selectedSection is object)
				{
					SectionIndex = DisplayForm.Sections.IndexOf(selectedSection);
					ShowSummaryContainer = false;
				}
			}
		}

		private bool _hasSummaryBeenShown;


		int _sectionIndex;

		public int SectionIndex
		{
			get => _sectionIndex;
			set
			{
				if (_sectionIndex == value) return;
				_sectionIndex = value;
				// Notifying NextCommand hands the binding a new command, whose can-execute is then
				// checked against the newly shown section.
				OnPropertyChanged(nameof(NextCommand));
				OnPropertyChanged();
			}
		}

		ObservableCollection<PassFailListItem> _passFailSummary;

		public ObservableCollection<PassFailListItem> PassFailSummary
		{
			get => _passFailSummary;
			private set
			{
				if (Equals(_passFailSummary, value)) return;
				_passFailSummary = value;
				OnPropertyChanged();
			}
		}

		public bool IsFormEditable => true;

		#endregion

		#region Functions & Methods

		public override void OnAppearing()
		{
			base.OnAppearing();
			// Stops the form, and any answers entered, from being reloaded each time the page
			// reappears.
			if (HasLoaded) return;

			Task.Run(async () =>
			{
				await LoadAsync().ConfigureAwait(false);

				HasLoaded = true;
			});
		}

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

		private async Task LoadAsync()
		{
			IsLoading = true;

			await ErrorWrapperAsync(async () =>
			{
				// The form group is named directly here and is the same group as _formGroup, which
				// SaveCommand posts under.
				var response = await _formService.GetGenericFormAsync(
					new { EventId = SelectedEvent.Id }.ToDictionary(),
					FormGroup.MimevoVehicleSafetyAudit);
				var form = _formAdapter.Adapt(response);

				// Fills the mapped user-name and event-id questions, and the "Date" question in
				// section 0 with today's date.
				form.AnswerQuestionByMapping(MappingFieldType.UserName, CurrentUser.FirstName + " " + CurrentUser.LastName);
				form.AnswerQuestionByMapping(MappingFieldType.EventId, SelectedEvent.Id.ToString());
				form.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString());

				DisplayForm = form;
			}, async () =>
			{
				// This part is to handle a 204 (No Content) Id was returned corresponding to a vehicle safety audit. No vehicle safety audit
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

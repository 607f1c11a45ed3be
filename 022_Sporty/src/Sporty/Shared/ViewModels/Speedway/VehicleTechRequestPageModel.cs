/*
 * Turns a vehicle's speedway tech request form into an editable SportyForm and submits its
 * answers. Setting FormResponse runs the adapter, and the resulting SportyForm drives CanSave,
 * which is true only when every required question has an answer. SaveCommand runs SaveAsync inside
 * ErrorWrapperAsync. SaveAsync stops with an alert that lists the unanswered required questions;
 * otherwise it posts the answers, stores the chosen track for the user and moves on to the
 * scrutineering check page for the same vehicle.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.ViewModels.Speedway.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
	public class VehicleTechRequestPageModel : VehicleBasePageModel
	{
		SportyForm _sportyForm = new SportyForm();

		private FormResponse _formResponse;
		private readonly SpeedwayVehicleSingleDriverSectionFormResultToSportyForm _formAdapter;

		public SportyForm SportyForm
		{
			get => _sportyForm;
			private set
			{
				if (Equals(_sportyForm, value))
				{
					return;
				}

				_sportyForm = value;
				// CanSave is derived from the form, so bindings are told to re-read it whenever a
				// different form is assigned.
				OnPropertyChanged(nameof(CanSave));
				OnPropertyChanged(nameof(SportyForm));
			}
		}

		public VehicleTechRequestPageModel()
		{
			this._formAdapter = new SpeedwayVehicleSingleDriverSectionFormResultToSportyForm();
		}

		public FormResponse FormResponse
		{
			get => this._formResponse;
			set
			{
				if (Equals(this._formResponse, value))
				{
					return;
				}

				this._formResponse = value;
				OnPropertyChanged(nameof(FormResponse));

				// Each distinct response replaces the whole form, while an equal response returns
				// early above and keeps any answers already entered.
				SportyForm = this._formAdapter.Adapt(value);
			}
		}

		/// <summary>
		/// All over an empty sequence is true, so a form with no required questions always passes
		/// this check.
		/// </summary>
		public bool CanSave => this.SportyForm.Sections.SelectMany(x => x.Questions).Where(x => x.IsRequired).All(x => x.Answer.HasValue());

		public ICommand SaveCommand => new AsyncCommand((async () => await this.SaveAsync()));

		public async Task SaveAsync()
		{
			await ErrorWrapperAsync(async () =>
			{
				IsLoading = true;

				if (!CanSave)
				{
					// Each unanswered required question becomes a line of "- " followed by its
					// text, and these lines are joined with CRLF beneath the alert message.
					var requiredQuestions = this.SportyForm.Sections.SelectMany(x => x.Questions)
						.Where(x => x.IsRequired && !x.Answer.HasValue()).Select(x => $"- {x.QuestionText}");

					await DialogService.AlertAsync("Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join("\r\n",requiredQuestions)}", "OK");
					return;
				}

				var request = this.SportyForm.AnswersRequest();
				await this.SpeedwayApiClient.SubmitFormAnswersAsync(this.Vehicle.AssetId, SuperFormGroup.SpeedwayTechRequest, request);

				// Takes the answer of the first Track-type question; if the form has no such
				// question, the null-conditional passes null.
				SaveSelectedTrackIdToUser(this.SportyForm.Sections.SelectMany(x => x.Questions)
					.FirstOrDefault(q => q.QuestionType == QuestionType.Track)?.Answer);

				var page = PageFactory.ResolvePageForModel<VehicleScrutineeringCheckPageModel>(pm =>
				{
					pm.Vehicle = this.Vehicle;
				});

				// After the push, the page beneath the new one is this form's page, and that page
				// is then removed.
				await NavigationService.PushAsync(page, false, true);
				NavigationService.RemovePageUnderCurrent();
			});
		}


	}
}

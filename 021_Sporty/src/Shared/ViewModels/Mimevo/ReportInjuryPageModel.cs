/*
 * Loads the injury report form for the selected event and prefills it with the signed-in user's
 * name, the event id, today's date and the licence holder's name. It then posts the answers back
 * tied to the licence and event. OnInit reads SelectedEvent and Licence, so both must be set
 * before it runs. The form it builds replaces SportyForm, which drives CanSave and the save
 * command.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Mimevo;

public class ReportInjuryPageModel : MimevoBasePageModel
{
	private readonly IMimevoFormService _formService;
	private readonly UserLoginDetails _currentUser;

	public ReportInjuryPageModel(
		IMimevoFormService formService,
		IUserManager userManager)
	{
		_formService = formService;
		_currentUser = userManager.CurrentUser();
		CheckConnectionOnAppearing = true;
	}

	/// <summary>
	/// True when every required question in a visible section has an answer. With no required
	/// questions All returns true, so saving is allowed.
	/// </summary>
	public bool CanSave => SportyForm.Sections
		.Where(x => x.IsVisible)
		.SelectMany(x => x.Questions)
		.Where(x => x.IsRequired)
		.ToArray()
		.All(x => x.Answer.HasValue());

	public LicenceResponse Licence
	{
		get => _licence;
		set
		{
			if (Equals(_licence, value)) return;
			_licence = value;
			OnPropertyChanged();
		}
	}

	public ICommand SaveCommand =>
		new RelayCommand(() =>
		{
			// The canExecute delegate checks only CanSave, so this repeat also refuses a second
			// save while one is loading.
			if (!CanSave || IsLoading) return;

			ErrorWrapper(async () =>
			{
				IsLoading = true;
					
				// The anonymous object turns into the route values LicenceId and EventId.
				await _formService.PostGenericFormAsync(new { LicenceId = Licence.Id, EventId = SelectedEvent.Id }.ToDictionary(),
					FormGroup.MimevoLicenceInjury,
					SportyForm.AnswersRequest());

				ShowSuccessPopup = true;
			});
		}, () => CanSave);

	/// <summary>
	/// As async void, it cannot pass exceptions back to a caller, so every failure is toasted here
	/// and finally always clears IsLoading.
	/// </summary>
	protected override async void OnInit()
	{
		base.OnInit();
			
		try
		{
			IsLoading = true;
			var response = await _formService.GetGenericFormAsync(new { EventId = SelectedEvent.Id }.ToDictionary(), FormGroup.MimevoLicenceInjury);
			var form = new FormResponseToSportyFormAdapter().Adapt(response);
				
			form.AnswerQuestionByMapping(MappingFieldType.MimevoInjuryReportName, _currentUser.FirstName + " " + _currentUser.LastName, true);
			form.AnswerQuestionByMapping(MappingFieldType.EventId, SelectedEvent.Id.ToString(), true);
			form.AnswerQuestionByTitle(0, "Date", DateTime.Now.NzShortDateString(), true);
			form.AnswerQuestionByMapping(MappingFieldType.MimevoFirstName, Licence.FirstName, true);
			form.AnswerQuestionByMapping(MappingFieldType.MimevoLastName, Licence.LastName, true);
			SportyForm = form;
		}
		catch (FlurlHttpException e)
		{
			DialogService.Toast(e.Message, true);
		}
		catch (Exception e)
		{
			DialogService.Toast(e.Message, true);
		}
		finally
		{
			IsLoading = false;
		}
	}

	private LicenceResponse _licence;
	private Dal.PersistenceModels.Mimevo.MimevoEvent selectedEvent;
	/// <summary>
	/// Starts non-null so CanSave has a form to read before OnInit replaces it.
	/// </summary>
	private SportyForm sportyForm = new();

	public Dal.PersistenceModels.Mimevo.MimevoEvent SelectedEvent
	{
		get => selectedEvent;
		set
		{
			if (Equals(selectedEvent, value)) return;
			selectedEvent = value;
			OnPropertyChanged();
		}
	}
	
	public SportyForm SportyForm
	{
		get => sportyForm;
		private set
		{
			if (Equals(sportyForm, value)) return;
			sportyForm = value;
			OnPropertyChanged(nameof(CanSave));
			// SaveCommand is rebuilt on each read, so notifying it makes bindings pick up a
			// command whose canExecute sees the new form.
			OnPropertyChanged(nameof(SaveCommand));
			OnPropertyChanged();
		}
	}
}

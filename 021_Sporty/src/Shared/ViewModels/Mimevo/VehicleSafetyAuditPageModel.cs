/*
 * Loads the vehicle safety audit form for the selected event, prefills the user's name, event id
 * and date, and posts the answers for the current vehicle. The user moves through the form section
 * by section. NextCommand raises SectionIndex only when every required question of the given
 * section has an answer or a non-empty array answer. After a post, today's entry in
 * SafetyAuditCountStore has NoTotal set to 0 and is written back, and the success popup is shown.
 * Loading follows the same one-time OnAppearing and HasLoaded path, with the same delayed pop
 * passed to ErrorWrapperAsync.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class VehicleSafetyAuditPageModel : VehicleBasePageModel
{
  private readonly IMimevoFormService _formService;
	/// <summary>
	/// LoadAsync names FormGroup.MimevoVehicleSafetyAudit directly, so fetch and post use the same
	/// group.
	/// </summary>
	private readonly FormGroup _formGroup = FormGroup.MimevoVehicleSafetyAudit;
	private readonly IModelAdapter<Sporty.Api.Officials.Response.FormResponse,SportyForm> _formAdapter;

	public VehicleSafetyAuditPageModel( IMimevoFormService formService )
	{
		_formService = formService;
		_formAdapter = new FormResponseToSportyFormAdapter( );
  }

  /// <summary>
  /// Navigation happens only on OK. Cancel keeps the page open with its answers.
  /// </summary>
  public override ICommand BackCommand => new AsyncRelayCommand( async ( ) =>
	{
		if( await DialogService.ConfirmAsync( "Exit", "Are you sure you want to exit? All progress will be lost", "OK", "Cancel" ) )
		{
			await NavigationService.PopAsync( true );
		}
	} );

	private SportyForm? _displayForm;
	public SportyForm? DisplayForm
	{
		get => _displayForm;
		private set
		{
			if( Equals( _displayForm, value ) )
				return;

			_displayForm = value;

			// SaveCommand has no can-execute predicate, so the CanSave check inside it is what
			// stops an incomplete post.
			OnPropertyChanged( nameof( CanSave ) );
			OnPropertyChanged( nameof( DisplayForm ) );
		}
	}

	/// <summary>
	/// Required questions in hidden sections are ignored. Array answers are counted here, as
	/// ValidateSectionAnswered counts them.
	/// </summary>
	public bool CanSave => DisplayForm!.Sections
			.Where( x => x.IsVisible )
			.SelectMany( x => x.Questions )
			.Where( x => x.IsRequired )
			.All( x => x.Answer.HasValue( ) || x.IsArray && x.ArrayAnswer.AnySafe( ) );

	public ICommand SaveCommand => new AsyncRelayCommand( async ( ) =>
	{
		await ErrorWrapperAsync( async ( ) =>
		{
			IsLoading = true;

			if( !CanSave )
			{
				var requiredQuestions = DisplayForm!.Sections
					.SelectMany( x => x.Questions )
					.Where( x => x.IsRequired && !x.Answer.HasValue( ) )
					.Select( x => $"- {x.QuestionText}" );

				// The listed questions are those marked required that have no Answer value.
				await DialogService.AlertAsync( "Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join( "\r\n", requiredQuestions )}", "OK" );

				return;
			}

			var request = DisplayForm!.AnswersRequest( );

			await _formService.PostGenericFormAsync( new { VehicleId = Vehicle!.AssetId, EventId = SelectedEvent!.Id }.ToDictionary( ), _formGroup, request );

      //reset count - include that we have entered it today
      var safetyAuditCount = SafetyAuditCountStore.Current.ForToday( );
      // ForToday supplies today's record, and Update stores it again. These lines run only if the
      // post above completed without throwing.
      safetyAuditCount.NoTotal = 0;
      SafetyAuditCountStore.Current.Update( safetyAuditCount );

			// The popup shows only after both the post and the count update succeed.
			ShowSuccessPopup = true;
		} );
	} );

	private bool ValidateSectionAnswered( SportyFormSection section )
	{
		// Because && binds tighter than ||, an array question passes through its items. For
		// example, a required text question with an answer plus a required array with one item
		// gives true, while a required array with no items and no Answer gives false.
		return section.Questions
			.Where( q => q.IsRequired ).All( q => q.Answer.HasValue( ) || q.IsArray && q.ArrayAnswer.AnySafe( ) );
	}

	/// <summary>
	/// The execute delegate ignores its parameter and only increments. The can-execute delegate
	/// checks the section passed as the command parameter.
	/// </summary>
	public ICommand NextCommand => new Command<SportyFormSection>(
		_ => SectionIndex++,
		section => ValidateSectionAnswered( section ) );

	private int _sectionIndex;
	public int SectionIndex
	{
		get => _sectionIndex;
		set
		{
			if( _sectionIndex == value )
				return;

			_sectionIndex = value;

			// NextCommand is rebuilt on each get, so this notification makes the view fetch a new
			// command and re-evaluate it for the new index.
			OnPropertyChanged( nameof( NextCommand ) );
      OnPropertyChanged( nameof( SectionIndex ) );
		}
	}

	private ObservableCollection<PassFailListItem>? _passFailSummary;
	public ObservableCollection<PassFailListItem>? PassFailSummary
	{
		get => _passFailSummary;
		private set
		{
			if( Equals( _passFailSummary, value ) )
				return;

			_passFailSummary = value;

			OnPropertyChanged( nameof( PassFailSummary ) );
		}
	}

	public bool IsFormEditable => true;

	public override void OnAppearing( )
	{
		base.OnAppearing( );

		// Once a load has completed, returning to the page keeps the current answers.
		if( HasLoaded )
			return;

		Task.Run( async ( ) =>
		{
			// After ConfigureAwait(false), HasLoaded is set off the UI thread.
			await LoadAsync( ).ConfigureAwait( false );

			HasLoaded = true;
		} );
	}

	private bool _hasLoaded;
	public bool HasLoaded
	{
		get => _hasLoaded;
		set
		{
			if( _hasLoaded == value )
				return;

			_hasLoaded = value;
			OnPropertyChanged( nameof( HasLoaded ) );
		}
	}

	private async Task LoadAsync( )
	{
		IsLoading = true;

		await ErrorWrapperAsync( async ( ) =>
		{
			var form = await _formService.GetGenericFormAsync( new { EventId = SelectedEvent!.Id }.ToDictionary( ), FormGroup.MimevoVehicleSafetyAudit );

			var sportyForm = _formAdapter.Adapt( form );

			sportyForm.AnswerQuestionByMapping( MappingFieldType.LoggedInUsersName, $"{CurrentUser!.FirstName} {CurrentUser.LastName}" );
			sportyForm.AnswerQuestionByMapping( MappingFieldType.EventId, SelectedEvent!.Id.ToString( ) );
			sportyForm.AnswerQuestionByTitle( 0, "Date", DateTime.Now.NzShortDateString( ) );

			DisplayForm = sportyForm;
		}, async ( ) =>
		{
			// The two-second wait comes before popping, and the pop is dispatched to the UI
			// thread, since loading may run on a pool thread.
			await Task.Delay( 2000 );

			await Microsoft.Maui.Controls.Application.Current!.Dispatcher.DispatchAsync( async ( ) => await NavigationService.PopAsync( true ) );
		} );
	}
}

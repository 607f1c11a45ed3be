/*
 * Loads the post-session inspection form for the selected event, fills in the signed-in user's
 * name, the event id and today's date, and posts the answers against the current vehicle.
 * OnAppearing starts one background load, guarded by HasLoaded, and LoadAsync adapts the fetched
 * form into DisplayForm. The DisplayForm setter raises notifications for CanSave and both save
 * commands, so their enabled state is recomputed from the new form. Save posts and shows the
 * success popup. Save-and-add-another posts, shows a temporary popup and loads a fresh form.
 * LoadAsync also gives ErrorWrapperAsync a second delegate, which waits two seconds and then pops
 * the page.
 */
using System.Diagnostics;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class VehiclePostSessionInspectionPageModel : VehicleBasePageModel
{
	private readonly IMimevoFormService _formService;
	private readonly IModelAdapter<Sporty.Api.Officials.Response.FormResponse, SportyForm> _formAdapter;
	/// <summary>
	/// The same group is used to fetch the form in LoadAsync and to post it in both save commands.
	/// </summary>
	private readonly FormGroup _formGroup = FormGroup.MimevoPostSessionInspection;

	public VehiclePostSessionInspectionPageModel( IMimevoFormService formService )
	{
		_formService = formService;
		_formAdapter = new FormResponseToSportyFormAdapter( );
  }

	/// <summary>
	/// The page is popped only if the user confirms. Cancel leaves the page and its unsaved answers
	/// in place.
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
			// Assigning the same form again raises no notifications.
			if( Equals( _displayForm, value ) )
				return;

			_displayForm = value;

			// Both save commands are built anew on each get, so announcing them makes bindings
			// fetch new commands whose can-execute reads the current CanSave.
			OnPropertyChanged( nameof( CanSave ) );
			OnPropertyChanged( nameof( SaveCommand ) );
			OnPropertyChanged( nameof( SaveAndAddAnotherCommand ) );
			OnPropertyChanged( nameof( DisplayForm ) );
		}
	}

	public bool CanSave
	{
		get
		{
      // Before the first load there is no form, so saving stays disabled.
      if( DisplayForm is null )
        return false;

      // Only visible sections count, so a required question in a hidden section never blocks
      // saving. For example, with two required questions in a visible section and one of them
      // answered, CanSave is false.
      var requiredQuestions = DisplayForm.Sections
				.Where( x => x.IsVisible )
        .SelectMany( x => x.Questions )
        .Where( x => x.IsRequired )
        .ToArray( );

      requiredQuestions.ForEach( x => Debug.WriteLine( $"{x.QuestionText} Answer => {x.Answer}" ) );

      // All returns true on an empty set, so a form with no required visible questions can be
      // saved.
      return requiredQuestions.All( x => x.Answer.HasValue() );
    }
	}

	public ICommand SaveCommand => new AsyncRelayCommand( async ( ) =>
	{
		await ErrorWrapperAsync( async ( ) =>
		{
			IsLoading = true;

			// CanSave is checked again when the command runs. On failure the alert lists each
			// required question that has no answer, and nothing is posted.
			if( !CanSave )
			{
				var requiredQuestions = DisplayForm!.Sections
					.SelectMany( x => x.Questions )
					.Where( x => x.IsRequired && !x.Answer.HasValue( ) )
					.Select( x => $"- {x.QuestionText}" );

				await DialogService.AlertAsync( "Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join( "\r\n", requiredQuestions )}", "OK" );

				return;
			}

			var request = DisplayForm!.AnswersRequest( );

			// The anonymous object becomes the VehicleId and EventId parameters. Vehicle and
			// SelectedEvent must already be set.
			await _formService.PostGenericFormAsync( new { VehicleId = Vehicle!.AssetId, EventId = SelectedEvent!.Id }.ToDictionary( ), _formGroup, request );

			ShowSuccessPopup = true;
		} );
	}, ( ) => CanSave );

	public event EventHandler? TempSuccessPopupCompleted;
	public ICommand TempSuccessPopupCompletedCommand => new RelayCommand( ( ) =>
	{
		// Hiding the popup before raising the event lets handlers see it closed.
		ShowTempSuccessPopup = false;

		TempSuccessPopupCompleted?.Invoke( this, EventArgs.Empty );
	} );

	private bool _showTempSuccessPopup;
	public bool ShowTempSuccessPopup
	{
		get => _showTempSuccessPopup;
		set
		{
			if( _showTempSuccessPopup == value )
				return;

			_showTempSuccessPopup = value;
			OnPropertyChanged( nameof( ShowTempSuccessPopup ) );
		}
	}

	public ICommand SaveAndAddAnotherCommand => new AsyncRelayCommand( async ( ) =>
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

				await DialogService.AlertAsync( "Required fields", $"Please complete all the required fields first\r\n\r\n{string.Join( "\r\n", requiredQuestions )}", "OK" );

				return;
			}

			var request = DisplayForm!.AnswersRequest( );

			await _formService.PostGenericFormAsync( new { VehicleId = Vehicle!.AssetId, EventId = SelectedEvent!.Id }.ToDictionary( ), _formGroup, request );

			// LoadAsync then fetches and prefills a new form, which replaces the answered one in
			// DisplayForm.
			ShowTempSuccessPopup = true;

			await LoadAsync( );
		} );
	}, ( ) => CanSave );

  public bool IsFormEditable => true;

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

	public override void OnAppearing( )
	{
		base.OnAppearing( );

		// HasLoaded is set only after LoadAsync returns, so later appearances keep the loaded form
		// and its answers.
		if( HasLoaded )
			return;

		// Because of ConfigureAwait(false), HasLoaded is set on a pool thread.
		Task.Run( async ( ) =>
		{
			await LoadAsync( ).ConfigureAwait( false );

			HasLoaded = true;
		} );
	}

	private async Task LoadAsync( )
	{
		IsLoading = true;

		await ErrorWrapperAsync( async ( ) =>
		{
			var form = await _formService.GetGenericFormAsync( new { EventId = SelectedEvent!.Id }.ToDictionary( ), _formGroup );

			var sportyForm = _formAdapter.Adapt( form );

			// The name is built as "First Last" from CurrentUser, and the event id is written as a
			// string.
			sportyForm.AnswerQuestionByMapping( MappingFieldType.LoggedInUsersName, $"{CurrentUser!.FirstName} {CurrentUser.LastName}" );
			sportyForm.AnswerQuestionByMapping( MappingFieldType.EventId, SelectedEvent!.Id.ToString( ) );
			sportyForm.AnswerQuestionByTitle( 0, "Date", DateTime.Now.NzShortDateString( ) );

			DisplayForm = sportyForm;
		}, async ( ) =>
		{
			await Task.Delay( 2000 );

			// The pop is dispatched because LoadAsync may be running on a pool thread from
			// Task.Run.
			await Microsoft.Maui.Controls.Application.Current!.Dispatcher.DispatchAsync( async ( ) => await NavigationService.PopAsync( true ) );
		} );
	}
}

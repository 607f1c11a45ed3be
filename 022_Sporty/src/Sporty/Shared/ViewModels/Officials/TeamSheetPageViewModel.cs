/*
 * Backs a page that shows one team's sheet for one fixture, which officials can edit, submit and
 * view. The constructor reads the fixture, its submission and the position list from the local
 * store and sets the sport-dependent display flags. Load refreshes those values, and for
 * non-admins it first pulls the sheet from the API. It then rebuilds the ordered Members
 * collection from the local store. Setting a position takes two calls in order: SettingPositionFor
 * records the member and refreshes the picker list, then SetPosition applies SelectedPosition.
 * Several display values are computed from TeamSheetSubmission or Fixture and are re-announced
 * from those setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using CommonServiceLocator;
using GardaRia.Helpers;
using GardaRia.Mvvm;
using GardaRia.Pages;
using GardaRia.Pages.Officials;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Interfaces;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Officials
{
  public class TeamSheetPageViewModel : BaseViewModel
  {
    private readonly int _fixtureId;
    private readonly OfficialsService _officialsService;
    private readonly IPage _page;
    private readonly int _teamId;
    /// <summary>
    /// Member whose position is being chosen. SettingPositionFor sets it and SetPosition consumes
    /// and clears it; while it is null, SetPosition does nothing.
    /// </summary>
    private TeamSheetMemberDto _memberSettingPositionFor;
    /// <summary>
    /// Full position or jersey list, loaded once in the constructor. SetPosition looks up the
    /// chosen entry here after GetPlayerPositionOnly strips the picker text back to a plain value.
    /// </summary>
    private List<PlayerPositionOrJersey> _allPositions;
    private IDialogService _dialogService;
    private readonly UnitOfWork _unitOfWork;
    private readonly IMediaPickerService _mediaPickerService;
    /// <summary>
    /// Picker value read by SetPosition, which resets it to the first available entry after
    /// applying it.
    /// </summary>
    private string _selectedPosition;
    public string SelectedPosition
    {
      get => _selectedPosition;
      set
      {
        // Like the other setters in this class, it returns early on an equal value, so bindings
        // are not notified for no-op assignments.
        if (string.Equals(_selectedPosition, value, StringComparison.Ordinal))
         {
          return;
         }

        _selectedPosition = value;
        OnPropertyChanged(nameof(SelectedPosition));
      }
    }
    /// <summary>
    /// Raised only by RemovePlayer, after a member has been taken off the sheet.
    /// </summary>
    public event EventHandler MembersUpdated;

    public TeamSheetPageViewModel(IPage page, int fixtureId, int teamId, bool isAdmin)
    {
      // IsAdmin is set only here. CanEdit, IsNotAdmin and the API path in Load all depend on it.
      IsAdmin = isAdmin;

      _page = page;
      _fixtureId = fixtureId;
      _teamId = teamId;
      _unitOfWork = new UnitOfWork();
      _officialsService = new OfficialsService();
      _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
      _mediaPickerService = ServiceLocator.Current.GetInstance<IMediaPickerService>();

      EditTeamSheetCommand = new AsyncCommand(async () =>
      {
        await EditTeamSheetAsync();
      });

      SubmitTeamSheetCommand = new AsyncCommand(async () =>
      {
        await SubmitTeamSheetAsync();
      });

      ViewTeamSheetCommand = new AsyncCommand(async () =>
      {
        await ViewTeamSheetAsync();
      });

      RemovePlayerCommand = new Command<TeamSheetMemberDto>(RemovePlayer);

      UpdateStartingCommand = new Command<object>(o =>
      {
        UpdateStarting(o);
      });
      
      // Later constructor lines read Fixture properties directly, so this relies on the fixture
      // already being in the local store.
      Fixture = _unitOfWork.OfficialsStore.GetFixture(_fixtureId);
      TeamSheetSubmission = Fixture.GetTeamSheetSubmission(teamId);
      _allPositions = _officialsService.GetAllPlayerPositionsOrJerseyNumbers(_fixtureId, true);

      // Picker list for the team's side. SettingPositionFor recomputes it before each pick so that
      // it reflects current assignments.
      AvailablePositions = _officialsService.GetPositionsOrJerseyNumbersWithInUse(_fixtureId, _teamId, Fixture.GetSideForTeamId(_teamId), true);
      OrgShortName = Fixture.GetShortOrgName(_teamId);
      // Any team id that does not match HomeTeamId is treated as the away team.
      TeamName = Fixture.HomeTeamId == _teamId ? Fixture.HomeTeamName : Fixture.AwayTeamName;
      IsRugby = Fixture.IsRugby();
      CanSetStarting = Fixture.DoesSupportStartingPlayers;
      CanSetFrontRow = Fixture.DoesSupportFrontRowPlayers;
      // The person id column is shown only for volleyball or snowsports fixtures.
      ShowPersonId = Fixture.IsSport(SportType.Volleyball, SportType.Snowsports);
      ShowOriginalTeamAndGrade = Fixture.IsNetball();
      // Label text follows the same netball rule as PositionPickerTitle: netball sets positions,
      // and other sports set numbers.
      SetX = Fixture.IsNetball() ? "Set Position": "Set Number";
    }
    
    private bool _showPersonId;
    public bool ShowPersonId
    {
      get => _showPersonId;
      set
      {
        if (_showPersonId == value)
         {
          return;
         }

        _showPersonId = value;
        OnPropertyChanged(nameof(ShowPersonId));
      }
    }

    private string _setX;
    public string SetX
    {
      get => _setX;
      set
      {
        if (string.Equals(_setX, value, StringComparison.Ordinal))
         {
          return;
         }

        _setX = value;
        OnPropertyChanged(nameof(SetX));
      }
    }

    private bool _showOriginalTeamAndGrade;
    public bool ShowOriginalTeamAndGrade {
      get => _showOriginalTeamAndGrade;
      set
      {
        if (_showOriginalTeamAndGrade == value)
         {
          return;
         }

        _showOriginalTeamAndGrade = value;
        OnPropertyChanged(nameof(ShowOriginalTeamAndGrade));
      }
    }

    /// <summary>
    /// The getter builds a new command on each read. It does nothing on a completed sheet and asks
    /// for confirmation, then rotates the image on the server.
    /// </summary>
    public ICommand RotateImageCommand => new AsyncCommand<TeamSheetMemberDto>(async m =>
    {
      if (TeamSheetSubmission.IsTeamSheetCompleted)
      {
        return;
      }
      try
      {
        if (!await DialogService.ConfirmAsync("Rotate Image", "Are you sure you would like to rotate this players image?", "OK", "Cancel"))
        {
          return;
        }

        IsLoading = true;

        await _officialsService.RotateMemberImageAsync(m.MemberId);

        // Clearing the URI and assigning it again makes the DTO change twice instead of once with
        // the same value, so the image binding sees a change after the rotation.
        var uri = m.PlayerImage;
        m.PlayerImage = null;
        m.PlayerImage = uri;
        OnPropertyChanged(nameof(TeamSheetMemberDto.PlayerImage));
        OnPropertyChanged(nameof(TeamSheetMemberDto.PlayerImageOrDefault));
        OnPropertyChanged(nameof(ViewModels.Officials.TeamSheetPageViewModel.Members));
      }
      catch (Exception e)
      {
        // Failures are shown as a toast. The finally block also runs on the cancel return, so
        // IsLoading always ends false.
        _dialogService.Toast(e.Message, true);
      }
      finally
      {
        IsLoading = false;
      }

    });

    /// <summary>
    /// Applies only to members with no image on a sheet that is still open. It picks a file,
    /// resizes it, uploads it as base64 and then replaces this page with a freshly built team sheet
    /// page.
    /// </summary>
    public ICommand ImageLongPressCommand => new AsyncCommand<TeamSheetMemberDto>(async m =>
    {
      if (!m.NoPlayerImage)
      {
        return;
      }
      if (TeamSheetSubmission.IsTeamSheetCompleted)
      {
        return;
      }

      var file = await _mediaPickerService.GetImageFromDevice();
      // A cancelled pick returns before IsUploading is set, so no busy state is left behind.
      if (file is null)
      {
        return;
      }

      IsUploading = true;

      // Shows the default picture as a placeholder while the upload runs.
      m.PlayerImage = PlayerImageBase.DefaultProfilePic;
      try
      {
        var stream = _mediaPickerService.ResizeImage(file.FullPath);
        string imageContents;
        // The resized stream is copied fully into memory so it can be encoded in one string.
        // Base64 turns every 3 bytes into 4 characters, so 300 KB of image becomes about 400 KB of
        // text.
        using (var memStream = new MemoryStream())
        {
          stream.CopyTo(memStream);
          imageContents = Convert.ToBase64String(memStream.ToArray());
        }

        //upload to api
        var imageUri = await _officialsService.UploadMemberImageAsync(m.MemberId, file.FileName, imageContents);
        m.PlayerImage = imageUri;

        // Pushes a new team sheet page and then removes the page under it, so the back stack holds
        // only the rebuilt page.
        await NavigationService.PushAsync(PageFactory.GetTeamSheetPage(Fixture, _teamId, true), false, false);
        NavigationService.RemovePageUnderCurrent();
      }
      catch (Exception e)
      {
        _dialogService.Toast(e.Message, true);
      }
      finally
      {
        // Runs on both success and failure, so the upload indicator is always cleared.
        IsUploading = false;
      }
    });

    private bool _isUploading;
    public bool IsUploading
    {
      get => _isUploading;
      set
      {
        if (_isUploading == value)
        {
          return;
        }

        _isUploading = value;
        OnPropertyChanged(nameof(IsUploading));
      }
    }

    public string PositionPickerTitle => Fixture.IsNetball() ? "Choose position" : "Choose number";

    private IList<string> _availablePositions;
    public IList<string> AvailablePositions { 
      get => _availablePositions;
      set
      {
        if (Equals(_availablePositions, value))
        {
          return;
        }

        _availablePositions = value;
        OnPropertyChanged(nameof(AvailablePositions));
      }
    }
    /// <summary>
    /// Editing needs admin rights and a sheet that is not yet completed. The TeamSheetSubmission
    /// setter re-announces this value.
    /// </summary>
    public bool CanEdit => IsAdmin && !TeamSheetSubmission.IsTeamSheetCompleted;

    /// <summary>
    /// Central scoring always allows viewing. Otherwise the team's side must match the scorer side,
    /// or the user must be admin for that side. For example, a home team with ScorerType Away and
    /// no home admin gets false.
    /// </summary>
    public bool CanViewTeamSheet
    {
      get
      {
        if (Fixture is null)
        {
          return false;
        }
        if (Fixture.ScorerType == ScorerType.Central)
        {
          return true;
        }

        // A side that is neither Home nor Away falls through both checks and returns false.
        var side = Fixture.GetSideForTeamId(_teamId);

        if (side == TeamSide.Home)
        {
          if (Fixture.IsHomeTeamAdmin || Fixture.ScorerType == ScorerType.Home)
          {
            return true;
          }
        }

        if (side == TeamSide.Away)
        {
          if (Fixture.IsAwayTeamAdmin || Fixture.ScorerType == ScorerType.Away)
          {
            return true;
          }
        }

        return false;
      }
    }
    public ICommand EditTeamSheetCommand { 
      get => _editTeamSheetCommand;
      set
      {
        if (Equals(_editTeamSheetCommand, value))
        {
          return;
        }

        _editTeamSheetCommand = value;
        OnPropertyChanged(nameof(EditTeamSheetCommand));
      }
    }
    /// <summary>
    /// The same button adds players while the sheet is open and reopens it once completed, matching
    /// the two branches of EditTeamSheetAsync.
    /// </summary>
    public string EditTeamText => TeamSheetSubmission.IsTeamSheetCompleted ? "EDIT TEAM" : "ADD PLAYER";

    private Fixture _fixture;
    public Fixture Fixture
    {
      get => _fixture;
      set
      {
        // Replacing the fixture also re-announces PositionPickerTitle and CanViewTeamSheet,
        // because both are computed from it.
        if (Equals(_fixture, value))
        {
          return;
        }

        _fixture = value;
        OnPropertyChanged(nameof(PositionPickerTitle));
        OnPropertyChanged(nameof(CanViewTeamSheet));
        OnPropertyChanged(nameof(Fixture));
      }
    }

    private bool _hasConnectionError;
    public bool HasConnectionError
    {
      get => _hasConnectionError;
      set
      {
        if (_hasConnectionError == value)
         {
          return;
         }

        _hasConnectionError = value;
        OnPropertyChanged(nameof(HasConnectionError));
      }
    }

    /// <summary>
    /// Stays false while loading or while Members is null. It is true only for an empty collection.
    /// This class raises it from the Members setter.
    /// </summary>
    public bool HasNoPlayers => !IsLoading && !(Members?.Any() ?? true);
    public bool IsAdmin { get; }
    public bool IsNotAdmin => !IsAdmin;

    private bool _isRugby;
    public bool IsRugby
    {
      get => _isRugby;
      set
      {
        if (_isRugby == value)
         {
          return;
         }

        _isRugby = value;
        OnPropertyChanged(nameof(IsRugby));
      }
    }

    private bool _canSetFrontRow;
    public bool CanSetFrontRow
    {
      get => _canSetFrontRow;
      set
      {
        if (_canSetFrontRow == value)
         {
          return;
         }

        _canSetFrontRow = value;
        OnPropertyChanged(nameof(CanSetFrontRow));
      }
    }

    private bool _canSetStarting;
    public bool CanSetStarting
    {
      get => _canSetStarting;
      set
      {
        if (_canSetStarting == value)
         {
          return;
         }

        _canSetStarting = value;
        OnPropertyChanged(nameof(CanSetStarting));
      }
    }

    private TeamSheetSubmission _teamSheetSubmission;
    public TeamSheetSubmission TeamSheetSubmission
    {
      get => _teamSheetSubmission;
      set
      {
        if (Equals(_teamSheetSubmission, value))
        {
          return;
        }

        // CanEdit, EditTeamText, SubmitTeamBtnText and SummaryLabel are all computed from the
        // submission, so each is re-announced when it is replaced.
        _teamSheetSubmission = value;
        OnPropertyChanged(nameof(CanEdit));
        OnPropertyChanged(nameof(EditTeamText));
        OnPropertyChanged(nameof(SubmitTeamBtnText));
        OnPropertyChanged(nameof(SummaryLabel));
        OnPropertyChanged(nameof(TeamSheetSubmission));
      }
    }
    private ObservableCollection<TeamSheetMemberDto> _members;
    public ObservableCollection<TeamSheetMemberDto> Members
    {
      get => _members;
      set
      {
        if (Equals(_members, value))
        {
          return;
        }

        // In-place edits to the collection do not pass through here. RemovePlayer therefore raises
        // SummaryLabel itself.
        _members = value;
        OnPropertyChanged(nameof(HasNoPlayers));
        OnPropertyChanged(nameof(SummaryLabel));
        OnPropertyChanged(nameof(Members));
      }
    }

    private string _orgShortName;
    public string OrgShortName
    {
      get => _orgShortName;
      set
      {
        if (string.Equals(_orgShortName, value, StringComparison.Ordinal))
        {
          return;
        }

        _orgShortName = value;
        OnPropertyChanged(nameof(OrgShortName));
      }
    }

    private ICommand _removePlayerCommand;
    public ICommand RemovePlayerCommand { 
      get => _removePlayerCommand;
      set
      {
        if (Equals(_removePlayerCommand, value))
        {
          return;
        }

        _removePlayerCommand = value;
        OnPropertyChanged(nameof(RemovePlayerCommand));
      }
    }
    public string SubmitTeamBtnText => TeamSheetSubmission.IsTeamSheetCompleted ? "View Team" : "Submit Team";
    private ICommand _submitTeamSheetCommand;
    public ICommand SubmitTeamSheetCommand { 
      get => _submitTeamSheetCommand;
      set
      {
        if (Equals(_submitTeamSheetCommand, value)) {
          return;
        }

        _submitTeamSheetCommand = value;
        OnPropertyChanged(nameof(SubmitTeamSheetCommand));
      }
    }
    /// <summary>
    /// Built fresh on each read. A completed sheet shows who submitted it, with the send time or
    /// "Not sent". An open sheet shows the member count.
    /// </summary>
    public FormattedString SummaryLabel
    {
      get
      {
        var label = new FormattedString();
        if (TeamSheetSubmission.IsTeamSheetCompleted)
        {
          if (TeamSheetSubmission.TeamSheetSentToApi.HasValue)
          {
            label.Spans.Add(new Span { FontSize = ResourceHelper.GetFontSizeSmall(), Text = "Submitted By: ", FontAttributes = FontAttributes.Bold | FontAttributes.Italic });
            label.Spans.Add(new Span
            {
              FontSize = ResourceHelper.GetFontSizeSmall(),
              Text = TeamSheetSubmission.TeamSheetSubmittedBy + " at " + TeamSheetSubmission.TeamSheetSentToApi.Value.ToString("hh:mm, dd/MM/yyyy")  + " ",
              FontAttributes = FontAttributes.Italic
            });
          }
          else
          {
            label.Spans.Add(new Span { FontSize = ResourceHelper.GetFontSizeSmall(), Text = "Submitted By: ", FontAttributes = FontAttributes.Bold | FontAttributes.Italic });
            label.Spans.Add(new Span
            {
              FontSize = ResourceHelper.GetFontSizeSmall(),
              Text = TeamSheetSubmission.TeamSheetSubmittedBy + ". Not sent",
              FontAttributes = FontAttributes.Italic
            });
          }
        }
        else
        {
          // A null Members collection counts as 0, giving "0 Players Selected".
          label.Spans.Add(new Span { Text = $"{Members?.Count ?? 0} Players Selected" });
        }

        return label;
      } 
    }

    private string _teamName;
    public string TeamName {
      get => _teamName;
      set
      {
        if (string.Equals(_teamName, value, StringComparison.Ordinal)) {
          return;
        }

        _teamName = value;
        OnPropertyChanged(nameof(TeamName));
      }
    }
    private Command<object> _updateStartingCommand;
    public Command<object> UpdateStartingCommand { 
      get => _updateStartingCommand;
      set
      {
        if (Equals(_updateStartingCommand, value)) {
          return;
        }

        _updateStartingCommand = value;
        OnPropertyChanged(nameof(UpdateStartingCommand));
      }
    }
    private ICommand _viewTeamSheetCommand;
    public ICommand ViewTeamSheetCommand { 
      get => _viewTeamSheetCommand;
      set
      {
        if (Equals(_viewTeamSheetCommand, value))
        {
          return;
        }

        _viewTeamSheetCommand = value;
        OnPropertyChanged(nameof(ViewTeamSheetCommand));
      }
    }

    private ICommand _editTeamSheetCommand;

    /// <summary>
    /// When set, Load stops after refreshing the fixture if the submission is a draft, leaving
    /// Members as it was.
    /// </summary>
    private bool _hideIfDraftSubmission;
    public bool HideIfDraftSubmission
    {
      get => _hideIfDraftSubmission;
      set
      {
        if (_hideIfDraftSubmission == value)
        {
          return;
        }

        _hideIfDraftSubmission = value;
        OnPropertyChanged(nameof(HideIfDraftSubmission));
      }
    }

    /// <summary>
    /// Re-reads the fixture and submission, optionally pulls the sheet from the API, then rebuilds
    /// Members sorted from the local store. It always clears IsLoading, except on the unauthorized
    /// path, where it clears IsLoading before popping the page.
    /// </summary>
    public async Task Load()
    {
      try
      {
        var f = _unitOfWork.OfficialsStore.GetFixture(_fixtureId);
        TeamSheetSubmission = f.GetTeamSheetSubmission(_teamId);
        // Assigning null first makes the setter raise its notifications even if the new fixture
        // compares equal to the current one.
        Fixture = null;
        Fixture = f;
        // CanSetCaptain is set only here, not in the constructor, so it stays false until Load
        // runs.
        CanSetCaptain = Fixture.DoesSupportCaptainPlayers;

        if (HideIfDraftSubmission && TeamSheetSubmission.IsDraft)
        {
          IsLoading = false;
          return;
        }
      }
      catch (Exception)
      {

      }

      HasConnectionError = false;
      if (!IsAdmin) {
        // Only non-admins fetch from the API here. The side is derived from HomeTeamId, so any
        // other id counts as away.
        var side = Fixture.HomeTeamId == _teamId ? TeamSide.Home : TeamSide.Away;
        try {
          // When offline or on a poor connection, the API call is skipped and only local data is
          // shown.
          if (!await IsOfflineOrHasPoorConnectionAsync(false))
            await _officialsService.BuildTeamSheetFromApi(_fixtureId, _teamId, side);
        } catch (ApiException e) {
          // On an API error, the local members still load below; only the connection flag and
          // alert mark the failure.
          HasConnectionError = true;
          await _page.DisplayAlert("Error", e.Message, "OK");
        } catch (ApiUnauthorizedException) {
          // An unauthorized response closes the page and skips loading members entirely.
          IsLoading = false;
          await _page.DisplayAlert("Unauthorized", "You do not have permissions to view this team.", "OK");
          await _page.Navigation.PopAsync();
          return;
        }
      }

      var members = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(_fixtureId, _teamId, Fixture.GetSideForTeamId(_teamId));
      // Sorts by PositionOrder, then by name. Two players with PositionOrder 1 are listed
      // alphabetically.
      members = members.OrderBy(x => x.PositionOrder).ThenBy(x => x.Name).ToArray();
      Members = new ObservableCollection<TeamSheetMemberDto>(members);
      IsLoading = false;
    }

    public async Task MemberSelected(TeamSheetMemberDto member)
    {
      // Shows an alert instead of navigating when no member is passed.
      if (member is null) {
        await _page.DisplayAlert("Error", "Member is null", "OK");
        return;
      }
      
      // The player page receives CanEdit as it stands at the moment of the tap.
      await _page.Navigation.PushAsync(new PlayerViewPage(_fixtureId, member.MemberId, _teamId, CanEdit));
    }

    /// <summary>
    /// Must follow SettingPositionFor. It saves the picked position for that member, reloads
    /// Members and resets the picker.
    /// </summary>
    public void SetPosition() {
      if (_memberSettingPositionFor is null)
        return;

      var position = SelectedPosition;
      if (position.IsNullOrWhiteSpace())
        return;
      // "N/A" is stored as an empty value, which clears the member's position.
      if (position == "N/A") position = "";

      //find actual playerposition not the one with "inuse" added in
      var positionWithoutInUse = _officialsService.GetPlayerPositionOnly(Fixture.Id, position);
      // If no entry matches, actualPosition is null and is passed on to the service as it is.
      var actualPosition = _allPositions.FirstOrDefault(x => x.Value.EqualsAny(positionWithoutInUse));
      // Only netball passes a completed-position flag; other sports pass null.
      bool? isCompletedPosition = Fixture.IsNetball() ? position.IsCompletedPosition() : new bool?();
      _officialsService.SetTeamSheetMemberPositionOrJersey(actualPosition, _fixtureId, _memberSettingPositionFor.MemberId, isCompletedPosition, false);
      // Members is reloaded from the store with the same ordering as Load, rather than patching
      // the DTO in place.
      Members = new ObservableCollection<TeamSheetMemberDto>(_unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(_fixtureId, _teamId, Fixture.GetSideForTeamId(_teamId)).OrderBy(x => x.PositionOrder).ThenBy(x => x.Name));
      _memberSettingPositionFor = null;
      SelectedPosition = AvailablePositions.FirstOrDefault();
    }

    /// <summary>
    /// Refreshes the picker list before recording the member, so the choices reflect the latest
    /// assignments.
    /// </summary>
    public void SettingPositionFor(TeamSheetMemberDto member) {
      AvailablePositions = _officialsService.GetPositionsOrJerseyNumbersWithInUse(_fixtureId, _teamId, Fixture.GetSideForTeamId(_teamId), true);
      _memberSettingPositionFor = member;
    }

    private bool _canSetCaptain;
    public bool CanSetCaptain
    {
      get => _canSetCaptain;
      set
      {
        if (_canSetCaptain == value)
         {
          return;
         }

        _canSetCaptain = value;
        OnPropertyChanged(nameof(CanSetCaptain));
      }
    }
    /// <summary>
    /// Toggles the member's starting flag, but only on an open sheet for a sport that supports
    /// starting players.
    /// </summary>
    public void UpdateIsStarting(TeamSheetMemberDto teamSheetMember)
    {
      if (TeamSheetSubmission.IsTeamSheetCompleted || !Fixture.DoesSupportStartingPlayers) {
        return;
      }

      var isStarting = !teamSheetMember.IsStarting;
      try {
        _officialsService.SetTeamSheetMemberIsStarting(isStarting, _fixtureId, teamSheetMember.MemberId);
        // The DTO changes only after the store call succeeds, so the UI does not show a value the
        // store rejected.
        teamSheetMember.IsStarting = isStarting;
      }
      catch (Exception e) {
        DialogService.Toast(e.Message, true);
      }
    }

    /// <summary>
    /// Non-admins get an alert. A completed sheet is reopened and reloaded. An open sheet goes to
    /// the team builder, popping back to it when it is already under this page instead of pushing a
    /// second copy.
    /// </summary>
    private async Task EditTeamSheetAsync() {
      if (IsNotAdmin) {
        await _page.DisplayAlert("No access", "You do not have access to edit the team.", "OK");
        return;
      }

      if (TeamSheetSubmission.IsTeamSheetCompleted) {
        // Reopening clears both the completed flag and the sent time before saving, so
        // SummaryLabel no longer reports a submission.
        TeamSheetSubmission.IsTeamSheetCompleted = false;
        TeamSheetSubmission.TeamSheetSentToApi = null;

        TeamSheetSubmission.Save();

        await Load();

        // After reopening, a builder page left under this one is removed from the stack.
        if (PageHelper.UnderCurrentIsType<TeamBuilderPage>())
        {
          PageHelper.RemovePageUnderCurrent();
        }
      }
      else {
        if (PageHelper.UnderCurrentIsType<TeamBuilderPage>())
          await _page.Navigation.PopAsync();
        else {
          await _page.Navigation.PushAsync(new TeamBuilderPage(Fixture, _teamId, IsAdmin));
        }
      }
    }

    private void RemovePlayer(TeamSheetMemberDto member) {
      // The removal runs inside the confirm callback, so nothing changes unless the user picks
      // Remove.
      UserDialogs.Instance.Confirm(new ConfirmConfig {
        CancelText = "Cancel",
        Title = "Remove Player",
        OkText = "Remove",
        Message = "Are you sure you want to Remove this player from the team?",
        OnAction = result => {
          if (!result) {
            return;
          }
          
          try {
            // The member is removed from the bound collection first; a failure there does not stop
            // the store removal.
            Members.Remove(member);
          } catch (Exception) {
          }

          _unitOfWork.TeamSheetMemberStore.RemovePlayerFromTeamSheet(_fixtureId, member.MemberId, member.Side);
          // Members.Remove does not pass through the Members setter, so the summary count is
          // refreshed here.
          OnPropertyChanged(nameof(SummaryLabel));
          OnMembersUpdated();
        }
      });
    }

    private void OnMembersUpdated()
    {
      MembersUpdated?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// On an open sheet it submits; on a completed sheet it opens the view, which matches
    /// SubmitTeamBtnText.
    /// </summary>
    private async Task SubmitTeamSheetAsync() {
      if (!TeamSheetSubmission.IsTeamSheetCompleted) {
        if (Fixture.IsSoftball()) {
          // Softball warns when any member has no position or number, and the user can cancel the
          // submission.
          if (Members.Any(x => x.Position.IsNullOrWhiteSpace())) {
            if (!(await _dialogService.ConfirmAsync("Warning", "You have not assigned numbers to all players.  You risk defaulting the game if your grade requires player numbers", "SUBMIT TEAM", "CANCEL")))
              return;
          }
        }
        IsLoading = true;
        try {
          await _officialsService.SubmitTeamSheetAsync(_fixtureId, _teamId);
          // Reloads after submitting so the completed state and summary come from the store.
          await Load();
          IsLoading = false;
          // Subscribers listening for "RefreshGames" from this view model type are told to
          // refresh.
          MessagingCenter.Send(this, "RefreshGames");
        }
        catch (Exception e) {
          _dialogService.Toast(e.Message, true);
        }
        finally {
          IsLoading = false;
        }

      }
      else {
        await ViewTeamSheetAsync();
      }
    }

    #region UpdateStarting

    
    private void UpdateStarting(object o)
    {
    }

    #endregion

    /// <summary>
    /// Returns silently when CanViewTeamSheet is false.
    /// </summary>
    private async Task ViewTeamSheetAsync() {
      if (!CanViewTeamSheet) {
        return;
      }
      var pdfPage = new TeamSheetPdfPage(_fixtureId, _teamId);
      await _page.Navigation.PushAsync(pdfPage);
    }
  }
}

/*
 * Shows and edits one member's entry on a fixture's team sheet: their image, position or jersey
 * number, rugby league position, and the starting, front-row, captain and goalkeeper flags. The
 * constructor loads the fixture, member, points, team and position lists from one UnitOfWork and
 * sets the sport-specific flags once. Each edit writes through OfficialsService. It then either
 * reloads Member from the team-sheet store or raises MemberChanged with the current DTO. The
 * Member setter refreshes AdditionalPosition1 and PlayerImage and also raises MemberChanged.
 * _fixtureId, _memberId and _teamId fix which record every write and reload targets.
 */
using Sporty.Maui.Extensions;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using GarmeRen.Models;
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using GarmeRen;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using System.Windows.Input;

namespace Sporty.Shared.ViewModels.Officials
{
    public class PlayerViewViewModel : BasePageModel
    {
        private readonly int _fixtureId;
        private readonly int _memberId;
        private readonly int _teamId;
        private readonly OfficialsService _officialsService;
        private List<PlayerPositionOrJersey> _allPositions;
        /// <summary>
        /// This single UnitOfWork serves every store read and the player removal in this view
        /// model.
        /// </summary>
        private readonly UnitOfWork _unitOfWork = new UnitOfWork();
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;


        public PlayerViewViewModel(int fixtureId, int memberId, int teamId, bool canEdit)
        {

            CanEdit = canEdit;

            _fixtureId = fixtureId;
            _memberId = memberId;
            _teamId = teamId;

            _officialsService = new OfficialsService();

            // Services come from the common service locator, because the constructor receives only
            // ids and the edit flag.
            _navigationService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INavigationService>();
            _dialogService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>();

            _mediaPickerService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IMediaPickerService>();


            Fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
            // This lookup can return null when the member is not on the team sheet. In that case
            // the team's member record is fetched as a team-sheet DTO for the same fixture.
            // Assigning Member runs its setter, which fills AdditionalPosition1 and PlayerImage
            // and raises MemberChanged before any handler can be attached.
            Member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtoOrNull(fixtureId, memberId);

            if (Member is null)
            {
                Member = _unitOfWork.TeamSheetMemberStore.GetTeamMemberAsTeamSheetMemberDto(fixtureId, teamId, memberId);
            }

            Points = _unitOfWork.OfficialsStore.GetMemberFixturePoints(fixtureId, memberId);

            OrgShortName = Fixture.GetShortOrgName(teamId);

            Team = _unitOfWork.OfficialsStore.GetTeam(teamId);

            // _allPositions holds every position or jersey entry for the fixture, and
            // SetPositionOrJerseyNumber searches it. AvailablePositions is the list for this
            // team's side with in-use entries included, and LoadAvailablePositions refreshes it
            // later.
            _allPositions = _officialsService.GetAllPlayerPositionsOrJerseyNumbers(_fixtureId);
            AvailablePositions = _officialsService.GetPositionsOrJerseyNumbersWithInUse(_fixtureId, teamId, Fixture.GetSideForTeamId(teamId), true);

            RemovePlayerCommand = new RelayCommand(RemovePlayer);

            IsRugby = Fixture.IsRugby();
            IsHockey = Fixture.IsHockey();

            // These capability flags are read once here. UpdateIsStarting, UpdateIsFrontRow and
            // UpdateIsGoalkeeper check them before writing.
            CanSetStarting = (Fixture.DoesSupportStartingPlayers);
            CanSetFrontRow = (Fixture.DoesSupportFrontRowPlayers);
            CanSetGoalkeeper = Fixture.DoesSupportGoalkeeperPlayers;

            // Only rugby league gets the position picker and its list. For other sports
            // RugbyLeaguePositions stays unset, so SetRugbyLeaguePosition has nothing to search.
            if (Fixture.SportType == GarmeRen.General.SportType.Rugby_League)
            {
                //set rugby league stuff
                CanSetRugbyLeaguePosition = true;

                RugbyLeaguePositions = _officialsService.GetRugbyLeaguePositionsWithInUse(_fixtureId, true);

            }

            // Netball uses named positions and every other sport uses numbers, so the action label
            // reads "Set Position" or "Set Number".
            PositionOrNumber = Fixture.IsNetball() ? "Position" : "Number";
            SetX = "Set " + PositionOrNumber;

            // The image spans the display width returned by GetDensityWidth, while ImageHeight
            // stays fixed at 250.
            ImageWidth = Microsoft.Maui.Devices.DeviceDisplay.Current.GetDensityWidth();
        }

        #region Properties



        private double _imageWidth;
        public double ImageWidth
        {
            get => _imageWidth;
            set
            {
                if (_imageWidth == value)
                {
                    return;
                }
                _imageWidth = value;
                OnPropertyChanged(nameof(ImageWidth));
            }
        }

        public ICommand UploadImageCommand => new AsyncRelayCommand(async () =>
        {
            // An upload happens only when the member has no image and the team sheet is still
            // open. Otherwise the command does nothing.
            if (Member.HasPlayerImage)
            {
                return;
            }


            if (Fixture.IsTeamSheetCompleted)
            {
                return;
            }

            FileResult? image = await _mediaPickerService.GetImageFromDevice();

            if (image is not null)//success
            {
                IsUploading = true;
                IsLoading = true;

                //remove the pic, this is to make sure it updates.
                PlayerImage = PlayerImageBase.DefaultProfilePic;



                await ErrorWrapperAsync(async () =>
                {
                    // The picked file is resized by the media picker service, copied into memory
                    // and base64-encoded. The upload call sends the text together with the
                    // original file name.
                    Stream stream = _mediaPickerService.ResizeImage(image.FullPath, 5);

                    string b64String;
                    using (MemoryStream ms = new())
                    {
                        stream.CopyTo(ms);
                        b64String = Convert.ToBase64String(ms.ToArray());
                    }


                    await _officialsService.UploadMemberImageAsync(Member.MemberId, image.FileName, b64String);

                    // Member is cleared before the reload so the setter's equality check cannot
                    // skip the refresh when the store returns an equal DTO. The null pass also
                    // sets PlayerImage to null before the new value arrives.
                    Member = null;

                    Member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(_fixtureId, _memberId);
                });
                IsUploading = false;
                IsLoading = false;
            }
        });

        private bool _isUploading;
        private readonly IMediaPickerService _mediaPickerService;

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

        public ICommand RotateImageCommand => new AsyncRelayCommand(async () =>
        {
            // Rotation needs edit rights and an open team sheet, then a confirmation. Cancelling
            // returns through finally, which clears IsLoading even though it was never set.
            if (!CanEdit)
            {
                return;
            }

            if (Fixture.IsTeamSheetCompleted)
            {
                return;
            }

            try
            {
                bool result = await DialogService.ConfirmAsync("Rotate Image", "Are you sure you would like to rotate this players image?", "OK", "Cancel");

                if (!result)
                {
                    return;
                }

                IsLoading = true;


                // The member is cleared and reloaded after the rotation for the same reason as in
                // the upload, so the stored image is read again.
                await _officialsService.RotateMemberImageAsync(Member.MemberId);

                Member = null;

                Member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(_fixtureId, _memberId);



                OnPropertyChanged(nameof(PlayerImage));
            }
            catch (Exception ex)
            {
                // A failure in the confirmation, the rotation or the reload is shown as a toast
                // with the exception message.
                _dialogService.Toast(ex.Message, true);
            }
            finally
            {
                IsLoading = false;
            }
        });



        private List<SelectListItemInt> _rugbyLeaguePositions;
        public List<SelectListItemInt> RugbyLeaguePositions
        {
            get => _rugbyLeaguePositions;
            set
            {
                if (Equals(_rugbyLeaguePositions, value))
                {
                    return;
                }

                _rugbyLeaguePositions = value;
                OnPropertyChanged(nameof(RugbyLeaguePositions));
            }
        }

        private string _positionOrNumber;
        public string PositionOrNumber
        {
            get => _positionOrNumber;
            set
            {
                if (string.Equals(_positionOrNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _positionOrNumber = value;
                OnPropertyChanged(nameof(PositionOrNumber));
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

        private bool _canSetGoalkeeper;
        public bool CanSetGoalkeeper
        {
            get => _canSetGoalkeeper;
            set
            {
                if (_canSetGoalkeeper == value)
                {
                    return;
                }
                _canSetGoalkeeper = value;
                OnPropertyChanged(nameof(CanSetGoalkeeper));
            }
        }

        private bool _canSetRugbyLeaguePosition;
        public bool CanSetRugbyLeaguePosition
        {
            get => _canSetRugbyLeaguePosition;
            set
            {
                if (_canSetRugbyLeaguePosition == value)
                {
                    return;
                }
                _canSetRugbyLeaguePosition = value;
                OnPropertyChanged(nameof(CanSetRugbyLeaguePosition));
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


        private IList<string> _availablePositions;
        public IList<string> AvailablePositions
        {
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


        public bool CanEdit { get; }

        public Fixture Fixture { get; }


        public int ImageHeight => 250;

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

        private bool _isHockey;
        public bool IsHockey
        {
            get => _isHockey;
            set
            {
                if (_isHockey == value)
                {
                    return;
                }

                _isHockey = value;
                OnPropertyChanged(nameof(IsHockey));
            }
        }

        private TeamSheetMemberDto _member;
        public TeamSheetMemberDto Member
        {
            get => _member;
            set
            {
                // Equality uses the DTO's Equals, so assigning an equal object changes nothing and
                // raises nothing. The upload and rotate commands assign null first so that their
                // reload always goes through.
                if (Equals(value, _member))
                {
                    return;
                }

                _member = value;
                // With a null member both derived values become null, and the position label falls
                // back to "Not Selected".
                AdditionalPosition1 = _member?.AdditionalPosition1;
                PlayerImage = _member?.PlayerImage;

                if (AdditionalPosition1.IsNullOrWhiteSpace())
                {
                    AdditionalPosition1 = "Not Selected";
                }

                // MemberChanged fires before the Member notification, and it fires for a null
                // value too.
                OnMemberChanged(value);
                OnPropertyChanged(nameof(Member));
            }
        }


        private string _playerImage;
        public string PlayerImage
        {
            get => _playerImage;
            set
            {
                if (string.Equals(_playerImage, value, StringComparison.Ordinal))
                {
                    return;
                }
                _playerImage = value;
                OnPropertyChanged(nameof(PlayerImage));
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

        public ICollection<Point> Points { get; }

        private ICommand _removePlayerCommand;
        public ICommand RemovePlayerCommand
        {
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
        public Team Team { get; }

        public void SetRugbyLeaguePosition(string positionLabel)
        {
            if (positionLabel.IsNullOrWhiteSpace())
            {
                return;
            }

            // The label is matched against the list by exact text, and the matched item's Value is
            // passed to the service as the position.
            SelectListItemInt? selectedPosition = RugbyLeaguePositions.FirstOrDefault(x => x.Text == positionLabel);

            _officialsService.SetRugbyLeagueTeamSheetMemberPosition(selectedPosition.Value, _fixtureId, _memberId);

            //renew model
            Member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(_fixtureId, _memberId);
        }

        private string _additionalPosition1;
        public string AdditionalPosition1
        {
            get => _additionalPosition1;
            set
            {
                if (string.Equals(_additionalPosition1, value, StringComparison.Ordinal))
                {
                    return;
                }

                _additionalPosition1 = value;
                OnPropertyChanged(nameof(AdditionalPosition1));
            }
        }

        #endregion

        #region Methods

        public void SetPositionOrJerseyNumber(string positionLabel)
        {

            if (positionLabel.IsNullOrWhiteSpace())
            {
                return;
            }

            // The label is first reduced to the bare position. It is then matched against
            // _allPositions with EqualsAny, and the match, or the default when none matches, is
            // what the service stores.
            string position = _officialsService.GetPlayerPositionOnly(Fixture.Id, positionLabel);

            PlayerPositionOrJersey? playerPositionOrJersey = _allPositions.FirstOrDefault(x => x.Value.EqualsAny(position));

            // The current DTO takes the new position before the write. The reload below then
            // replaces the DTO with the stored record.
            Member.Position = position;

            bool? bench = null;

            // Only netball passes a bench value, taken from IsCompletedPosition on the position.
            // Every other sport passes null.
            if (Fixture.IsNetball())
            {
                //this is bit hacky - we need to know if we are setting the players on the bench
                bench = position.IsCompletedPosition();
            }

            _officialsService.SetTeamSheetMemberPositionOrJersey(playerPositionOrJersey, _fixtureId, Member.MemberId, bench, false);

            //renew model
            Member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(_fixtureId, _memberId);
        }

        public void UpdateIsFrontRow(bool isFrontRow)
        {
            // Front-row, starting and goalkeeper writes need both edit rights and the matching
            // sport flag, while captain needs edit rights only. These updates raise MemberChanged
            // with the current DTO without reloading it, so Member's own fields are not refreshed.
            if (!CanEdit || !CanSetFrontRow)
            {
                return;
            }
            _officialsService.SetTeamSheetMemberFrontRow(isFrontRow, _fixtureId, Member.MemberId);

            OnMemberChanged(Member);
        }

        public void UpdateIsStarting(bool isStarting)
        {
            if (!CanEdit || !CanSetStarting)
            {
                return;
            }

            // A failed starting write shows as a toast, and MemberChanged still fires afterwards.
            // The front-row, captain and goalkeeper updates have no catch, so their exceptions
            // reach the caller.
            try
            {

                _officialsService.SetTeamSheetMemberIsStarting(isStarting, _fixtureId, Member.MemberId);
            }
            catch (Exception ex)
            {
                DialogService.Toast(ex.Message, true);
            }

            OnMemberChanged(Member);
        }

        public void UpdateIsCaptain(bool isCaptain)
        {
            if (!CanEdit)
            {
                return;
            }

            // Captain and goalkeeper writes also receive _teamId, while front-row and starting
            // writes use only the fixture and member.
            _officialsService.SetTeamSheetMemberIsCaptain(isCaptain, _fixtureId, Member.MemberId, _teamId);
            OnMemberChanged(Member);
        }

        public void UpdateIsGoalkeeper(bool isGoalkeeper)
        {
            if (!CanEdit || !CanSetGoalkeeper)
            {
                return;
            }

            _officialsService.SetTeamSheetMemberIsGoalkeeper(isGoalkeeper, _fixtureId, Member.MemberId, _teamId);
            OnMemberChanged(Member);
        }

        private void RemovePlayer()
        {
            // The confirmation is callback-based. Removal and the return to the previous page run
            // inside OnAction, and only after Remove is tapped.
            UserDialogs.Instance.Confirm(new ConfirmConfig
            {
                CancelText = "Cancel",
                Title = "Remove Player",
                OkText = "Remove",
                Message = "Are you sure you want to Remove this player from the team?",
                OnAction = result =>
                {
                    if (!result)
                    {
                        return;
                    }

                    // The removal uses the fixture id with the member id and side taken from the
                    // current DTO.
                    _unitOfWork.TeamSheetMemberStore.RemovePlayerFromTeamSheet(_fixtureId, Member.MemberId, Member.Side);
                    _navigationService.PopAsync();
                }
            });
        }

        /// <summary>
        /// Listeners receive the DTO as it stands after each change. It comes from the Member
        /// setter, including null, or from the flag updates.
        /// </summary>
        public event EventHandler<TeamSheetMemberDto> MemberChanged;
        private void OnMemberChanged(TeamSheetMemberDto member)
        {
            MemberChanged?.Invoke(this, member);
        }

        public void LoadAvailablePositions()
        {
            // This rebuilds the list with the same arguments the constructor used, so positions
            // marked as in use since construction are shown.
            AvailablePositions = _officialsService.GetPositionsOrJerseyNumbersWithInUse(_fixtureId, _teamId, Fixture.GetSideForTeamId(_teamId), true);
        }

        #endregion
    }
}

/*
 * Backs the page for a single team-sheet member in a fixture. The constructor loads the fixture,
 * member, points, team and position lists synchronously from a new UnitOfWork, and sets capability
 * flags from the fixture's sport. Changes to position, jersey number, rugby league position, front
 * row, starting and captain go through OfficialsService; after a position change the member is
 * read back from the store, so the bound Member reflects what was saved. Removing a player asks
 * for confirmation first. Turning on the vaccine-pass switch starts a barcode scan, and a
 * successful save marks the pass and raises CovidCertificateAdded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using GarmeRen;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.General;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using ServiceLocator = CommonServiceLocator.ServiceLocator;

namespace Sporty.Shared.ViewModels.Officials
{
    public class PlayerViewViewModel : BasePageModel
    {
        private readonly int _fixtureId;
        private readonly int _memberId;
        private readonly int _teamId;
        private readonly OfficialsService _officialsService;
        private List<PlayerPositionOrJersey> _allPositions;
        private readonly UnitOfWork _unitOfWork;
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;

        /// <summary>
        /// All lookups run in the constructor, so creating this view model performs store queries
        /// on the calling thread. Navigation and dialog services come from the service locator
        /// rather than from parameters.
        /// </summary>
        public PlayerViewViewModel(int fixtureId, int memberId, int teamId, bool canEdit)
        {
            CanEdit = canEdit;
            _fixtureId = fixtureId;
            _memberId = memberId;
            _teamId = teamId;
            _unitOfWork = new UnitOfWork();
            _officialsService = new OfficialsService();
            _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
            _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
            Fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            Member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtoOrNull(fixtureId, memberId);
            // The fallback lookup also needs teamId. The line after this block reads
            // Member.HasVaccinePass, so one of the two lookups has to return a member.
            if (Member == null)
            {
                // Could be a staff member being tapped
                Member = _unitOfWork.TeamSheetMemberStore.GetTeamMemberAsTeamSheetMemberDto(fixtureId, teamId, memberId);
            }
            // The value is set through OnHasVaccinePassChanged rather than the HasVaccinePass
            // setter, so loading an existing pass does not start a scan.
            OnHasVaccinePassChanged(Member.HasVaccinePass);
            Points = _unitOfWork.OfficialsStore.GetMemberFixturePoints(fixtureId, memberId);
            OrgShortName = Fixture.GetShortOrgName(teamId);
            Team = _unitOfWork.OfficialsStore.GetTeam(teamId);

            // Kept so SetPositionOrJerseyNumber can map a chosen label back to its
            // PlayerPositionOrJersey entry.
            _allPositions =
                _officialsService.GetAllPlayerPositionsOrJerseyNumbers(_fixtureId, true);
            // The same query LoadAvailablePositions repeats later; the side is worked out from
            // teamId.
            AvailablePositions =
                _officialsService.GetPositionsOrJerseyNumbersWithInUse(_fixtureId, teamId, Fixture.GetSideForTeamId(teamId), true);
            RemovePlayerCommand = new Xamarin.Forms.Command(RemovePlayer);
            IsRugby = Fixture.IsRugby();
            IsHockey = Fixture.IsHockey();
            CanSetStarting = Fixture.DoesSupportStartingPlayers;
            CanSetFrontRow = Fixture.DoesSupportFrontRowPlayers;
            CanSetCaptain = Fixture.DoesSupportCaptainPlayers;
            // Only NrlRugbyLeague fixtures fill RugbyLeaguePositions. For any other sport the list
            // stays null and CanSetRugbyLeaguePosition stays false.
            if (Fixture.SportType == SportType.NrlRugbyLeague)
            {
                CanSetRugbyLeaguePosition = true;
                RugbyLeaguePositions =
                    _officialsService.GetRugbyLeaguePositionsWithInUse(_fixtureId, true);
            }

            // Netball gives "Position" and "Set Position"; every other sport gives "Number" and
            // "Set Number".
            PositionOrNumber = Fixture.IsNetball() ? "Position" : "Number";
            SetX = "Set " + PositionOrNumber;
            // Both conditions must hold. With null CustomAppSettings, the ?. makes the comparison
            // with true evaluate to false.
            SupportsCovidChecks = Fixture.RequiresVaccinePass && AppSettings.CustomAppSettings?.HasOfficialsCovidChecksSupport == true;
        }

        // ReSharper disable once InconsistentNaming
        private List<SelectListItemInt> _rugbyLeaguePositions;

        public List<SelectListItemInt> RugbyLeaguePositions
        {
            get => _rugbyLeaguePositions;
            set
            {
                if (Equals(_rugbyLeaguePositions, value)) return;
                _rugbyLeaguePositions = value;
                OnPropertyChanged(nameof(RugbyLeaguePositions));
            }
        }

        // ReSharper disable once InconsistentNaming
        private bool _supportsCovidChecks;

        public bool SupportsCovidChecks
        {
            get => _supportsCovidChecks;
            set
            {
                if (_supportsCovidChecks == value) return;
                _supportsCovidChecks = value;
                OnPropertyChanged(nameof(SupportsCovidChecks));
            }
        }

        // ReSharper disable once InconsistentNaming
        private string _positionOrNumber;

        public string PositionOrNumber
        {
            get => _positionOrNumber;
            set
            {
                if (string.Equals(_positionOrNumber, value, StringComparison.Ordinal)) return;
                _positionOrNumber = value;
                OnPropertyChanged(nameof(PositionOrNumber));
            }
        }

        // ReSharper disable once InconsistentNaming
        private bool _canSetFrontRow;

        public bool CanSetFrontRow
        {
            get => _canSetFrontRow;
            set
            {
                if (_canSetFrontRow == value) return;
                _canSetFrontRow = value;
                OnPropertyChanged(nameof(CanSetFrontRow));
            }
        }

        // ReSharper disable once InconsistentNaming
        private bool _canSetStarting;

        public bool CanSetStarting
        {
            get => _canSetStarting;
            set
            {
                if (_canSetStarting == value) return;
                _canSetStarting = value;
                OnPropertyChanged(nameof(CanSetStarting));
            }
        }

        // ReSharper disable once InconsistentNaming
        private bool _canSetCaptain;

        public bool CanSetCaptain
        {
            get => _canSetCaptain;
            set
            {
                if (_canSetCaptain == value) return;
                _canSetCaptain = value;
                OnPropertyChanged(nameof(CanSetCaptain));
            }
        }

        // ReSharper disable once InconsistentNaming
        private bool _canSetRugbyLeaguePosition;
        // ReSharper disable once MemberCanBePrivate.Global
        public bool CanSetRugbyLeaguePosition
        {
            get => _canSetRugbyLeaguePosition;
            set
            {
                if (_canSetRugbyLeaguePosition == value) return;
                _canSetRugbyLeaguePosition = value;
                OnPropertyChanged(nameof(CanSetRugbyLeaguePosition));
            }
        }

        // ReSharper disable once InconsistentNaming
        private string _setX;

        public string SetX
        {
            get => _setX;
            set
            {
                if (string.Equals(_setX, value, StringComparison.Ordinal)) return;
                _setX = value;
                OnPropertyChanged(nameof(SetX));
            }
        }

        // ReSharper disable once InconsistentNaming
        private IList<string> _availablePositions;

        public IList<string> AvailablePositions
        {
            get => _availablePositions;
            set
            {
                if (Equals(_availablePositions, value)) return;
                _availablePositions = value;
                OnPropertyChanged(nameof(AvailablePositions));
            }
        }

        public bool CanEdit { get; }
        public Fixture Fixture { get; }
        /// <summary>
        /// Fixed image height of 250 for the page layout.
        /// </summary>
        public int ImageHeight => 250;

        // ReSharper disable once InconsistentNaming
        private bool _isRugby;
        // ReSharper disable once MemberCanBePrivate.Global
        public bool IsRugby
        {
            get => _isRugby;
            set
            {
                if (_isRugby == value) return;
                _isRugby = value;
                OnPropertyChanged(nameof(IsRugby));
            }
        }

        // ReSharper disable once InconsistentNaming
        private bool _isHockey;
        public bool IsHockey
        {
            get => _isHockey;
            set
            {
                if (_isHockey == value) return;
                _isHockey = value;
                OnPropertyChanged(nameof(IsHockey));
            }
        }

        private TeamSheetMemberDto _member;
        /// <summary>
        /// Setting Member also updates AdditionalPosition1, which shows "Not Selected" when the
        /// member is null or has no blank-free value. That property raises its own change
        /// notification.
        /// </summary>
        public TeamSheetMemberDto Member
        {
            get => _member;
            set
            {
                if (Equals(value, _member)) return;
                _member = value;
                AdditionalPosition1 = _member?.AdditionalPosition1;
                if (AdditionalPosition1.IsNullOrWhiteSpace())
                {
                    AdditionalPosition1 = "Not Selected";
                }
                OnPropertyChanged(nameof(Member));
            }
        }

        // ReSharper disable once InconsistentNaming
        private string _orgShortName;

        public string OrgShortName
        {
            get => _orgShortName;
            set
            {
                if (string.Equals(_orgShortName, value, StringComparison.Ordinal)) return;
                _orgShortName = value;
                OnPropertyChanged(nameof(OrgShortName));
            }
        }
        public ICollection<Point> Points { get; }

        // ReSharper disable once InconsistentNaming
        private ICommand _removePlayerCommand;

        public ICommand RemovePlayerCommand
        {
            get => _removePlayerCommand;
            set
            {
                if (Equals(_removePlayerCommand, value)) return;
                _removePlayerCommand = value;
                OnPropertyChanged(nameof(RemovePlayerCommand));
            }
        }

        // ReSharper disable once InconsistentNaming
        private string _additionalPosition1;

        public string AdditionalPosition1
        {
            get => _additionalPosition1;
            set
            {
                if (string.Equals(_additionalPosition1, value, StringComparison.Ordinal)) return;
                _additionalPosition1 = value;
                OnPropertyChanged(nameof(AdditionalPosition1));
            }
        }

        public Team Team { get; }

        /// <summary>
        /// The label must match a DisplayText in RugbyLeaguePositions, which is filled only for
        /// NrlRugbyLeague fixtures.
        /// </summary>
        public void SetRugbyLeaguePosition(string positionLabel)
        {
            if (positionLabel.IsNullOrWhiteSpace())
            {
                return;
            }
            var position = RugbyLeaguePositions.FirstOrDefault(x => x.DisplayText == positionLabel);
            _officialsService.SetRugbyLeagueTeamSheetMemberPosition(position.Value, _fixtureId, _memberId);
            // Read back after saving so the bound Member shows the stored position.
            Member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(_fixtureId, _memberId);
        }

        public void SetPositionOrJerseyNumber(string positionLabel)
        {
            if (positionLabel.IsNullOrWhiteSpace())
            {
                return;
            }
            
            // The service turns the chosen label into the bare position, which is then matched
            // against the full list with EqualsAny to find the entry to save.
            var position = _officialsService.GetPlayerPositionOnly(Fixture.Id, positionLabel);
            var positionOrJersey = _allPositions.FirstOrDefault(x => x.Value.EqualsAny(position));
            // Set locally before the save; the Member replaced a few lines down carries the stored
            // value.
            Member.Position = position;
            bool? isCompletedStarting = null;
            // Only netball works out isCompletedStarting from the position; other sports pass
            // null.
            if (Fixture.IsNetball())
            {
                isCompletedStarting = position.IsCompletedPosition();
            }
            _officialsService.SetTeamSheetMemberPositionOrJersey(positionOrJersey, _fixtureId, Member.MemberId, isCompletedStarting);
            Member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(_fixtureId, _memberId);
        }
        
        /// <summary>
        /// Front-row, starting and captain updates do nothing unless editing is allowed and the
        /// fixture supports that flag.
        /// </summary>
        public void UpdateIsFrontRow(bool isFrontRow)
        {
            if (!CanEdit || !CanSetFrontRow) return;
            _officialsService.SetTeamSheetMemberFrontRow(isFrontRow, _fixtureId, Member.MemberId);
        }
        /// <summary>
        /// A failed starting change is shown as a toast. Front-row and captain updates have no such
        /// handler, so their exceptions reach the caller.
        /// </summary>
        public void UpdateIsStarting(bool isStarting)
        {
            if (!CanEdit || !CanSetStarting) return;
            try
            {
                _officialsService.SetTeamSheetMemberIsStarting(isStarting, _fixtureId, Member.MemberId);
            }
            catch (Exception e)
            {
                DialogService.Toast(e.Message, true);
            }
        }
    
        public void UpdateIsCaptain(bool isCaptain)
        {
            if (!CanEdit || !CanSetCaptain) return;
            // Unlike the other flag updates, the captain update also passes the team id.
            _officialsService.SetTeamSheetMemberIsCaptain(isCaptain, _fixtureId, Member.MemberId, _teamId);
        }

        /// <summary>
        /// The removal runs inside the confirm callback, only when the user picks Remove. It uses
        /// the member's own Side, and PopAsync is started without being awaited.
        /// </summary>
        private void RemovePlayer()
        {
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

                    _unitOfWork.TeamSheetMemberStore.RemovePlayerFromTeamSheet(_fixtureId, Member.MemberId, Member.Side);
                    _navigationService.PopAsync(true);
                }
            });
        }

        /// <summary>
        /// Re-runs the constructor's in-use query, so the picker can be refreshed after other
        /// members' positions change.
        /// </summary>
        public void LoadAvailablePositions()
        {
            AvailablePositions =
                _officialsService.GetPositionsOrJerseyNumbersWithInUse(_fixtureId, _teamId, Fixture.GetSideForTeamId(_teamId), true);
        }

        public event EventHandler CovidCertificateAdded; 
        
        /// <summary>
        /// An empty scan result ends the method without a loading state or a save.
        /// </summary>
        public async Task ScanCovidPassAsync()
        {
            var barcodeScanner = new BarcodeScannerService();
            var barcode = await barcodeScanner.ScanAsync("Scan Passport");
            if (barcode.HasValue())
            {
                IsLoading = true;
                try
                {
                    await _officialsService.SaveCovidPassportAsync(Member.MemberId, barcode);
                    await _dialogService.AlertAsync("Success", "Vaccine Pass was successfully added", "OK");
                    // Goes through OnHasVaccinePassChanged, not the setter, so marking the pass
                    // does not start another scan.
                    OnHasVaccinePassChanged(true);
                    CovidCertificateAdded?.Invoke(this, EventArgs.Empty);
                }
                catch (ApiException e)
                {
                    await _dialogService.AlertAsync("Oops", e.Message, "OK");
                }
                catch (Exception e)
                {
                    await _dialogService.AlertAsync("Oops", e.Message, "OK");
                }
                finally
                {
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Writes the field directly and raises the notification, bypassing the setter's scan
        /// trigger.
        /// </summary>
        private void OnHasVaccinePassChanged(bool to)
        {
            _hasVaccinePass = to;
            OnPropertyChanged(nameof(HasVaccinePass));
        }
        
        private bool _hasVaccinePass;

        /// <summary>
        /// The setter never stores the value. Switching to true starts ScanCovidPassAsync on the
        /// thread pool and raises a notification while the field is still false, so the switch
        /// reads false until a save succeeds. Switching to false while the field is true also
        /// re-raises with true, so a pass cannot be turned off here.
        /// </summary>
        public bool HasVaccinePass
        {
            get => _hasVaccinePass;
            set
            {
                if (_hasVaccinePass == value) return;
                if (value)
                {
                    Task.Run(ScanCovidPassAsync);
                }
                OnPropertyChanged(nameof(HasVaccinePass));
            }
        }
    }
}

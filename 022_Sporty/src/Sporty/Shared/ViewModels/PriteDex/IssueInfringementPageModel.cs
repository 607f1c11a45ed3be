/*
 * Drives a form that records an infringement against one licence. The caller assigns Licence,
 * which fills the class list. OnAppearing then loads all rules and tracks and picks a default
 * track from Licence.TrackId, so Licence must be set first. Typing a rule number filters AllRules
 * by prefix, choosing a result fetches this licence's earlier infringements for that rule, and
 * confirming sets SelectedRule. Commands are expression-bodied, so every read builds a new one.
 * Fields that CanSave reads announce SaveCommand as well, and the re-read command evaluates
 * CanSave afresh.
 */
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Humanizer;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Models;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class IssueInfringementPageModel : SuccessPopupBaseModel
    {
        private readonly IPriteDexApiClient _apiClient;
        private readonly IUserManager _userManager;
        private readonly ITrackConfirmationService _trackConfirmationService;
        private string _enteredRule;
        private LicenceResponse _licence;
        private string _message;
        private bool _isExistingInfringementCheck;
        private bool _isDriverPresent;
        private bool _isDriverRepPresent;
        private string _driverRepName;
        /// <summary>
        /// Defaults to the moment the model is built. CanSave does not check it, so the form can be
        /// submitted with this default.
        /// </summary>
        private DateTime _raceDate = DateTime.Now;
        private InfringementRulesResponse.Rule[] _allRules;
        private SelectListItem<int>[] _classes;
        private SelectListItem<PriteDexInfringementRaceType>[] _raceTypes;
        private InfringementRulesResponse.Rule _selectedRule;
        private string _comments;
        /// <summary>
        /// Starts as an empty collection, so the Any() and Clear() calls in EnteredRule work before
        /// any search has run.
        /// </summary>
        private ObservableCollection<InfringementRulesResponse.Rule> _ruleNumbersSearchResults = new ObservableCollection<InfringementRulesResponse.Rule>();
        private bool _hasSearchResults;
        private bool _isEnteringRuleNumber;
        private SelectListItem<int> _selectedClass;
        private SelectListItem<PriteDexInfringementRaceType> _selectedRaceType;
        private string _description;
        private TracksResponse.Track _selectedTrack;
        private TracksResponse.Track[] _tracks;
        private string _kartNumber;

        public IssueInfringementPageModel(IPriteDexApiClient apiClient, IUserManager userManager, ITrackConfirmationService trackConfirmationService)
        {
            _apiClient = apiClient;
            _userManager = userManager;
            _trackConfirmationService = trackConfirmationService;
            // The list is fixed, in display order. No SelectedRaceType is chosen here, so CanSave
            // stays false until the user picks one.
            RaceTypes = new[]
            {
                new SelectListItem<PriteDexInfringementRaceType>("Time Trial", PriteDexInfringementRaceType.TimeTrial),
                new SelectListItem<PriteDexInfringementRaceType>("Heat 1", PriteDexInfringementRaceType.Heat1),
                new SelectListItem<PriteDexInfringementRaceType>("Heat 2", PriteDexInfringementRaceType.Heat2),
                new SelectListItem<PriteDexInfringementRaceType>("Heat 3", PriteDexInfringementRaceType.Heat3),
                new SelectListItem<PriteDexInfringementRaceType>("Heat 4", PriteDexInfringementRaceType.Heat4),
                new SelectListItem<PriteDexInfringementRaceType>("Heat 5", PriteDexInfringementRaceType.Heat5),
                new SelectListItem<PriteDexInfringementRaceType>("Pre-final", PriteDexInfringementRaceType.PreFinal),
                new SelectListItem<PriteDexInfringementRaceType>("Final", PriteDexInfringementRaceType.Final),
                new SelectListItem<PriteDexInfringementRaceType>("Other", PriteDexInfringementRaceType.Other)
            };
        }

        public string Message
        {
            get => _message;
            set
            {
                if (string.Equals(_message, value, StringComparison.Ordinal))
                {
                    return;
                }
                _message = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Becomes true only after SelectedRuleCommand has looked up existing infringements. Typing
        /// a non-blank rule number or confirming a rule sets it back to false.
        /// </summary>
        public bool IsExistingInfringementCheck
        {
            get => _isExistingInfringementCheck;
            set
            {
                if (_isExistingInfringementCheck == value)
                {
                    return;
                }
                _isExistingInfringementCheck = value;
                OnPropertyChanged();
            }
        }

        public bool IsDriverPresent
        {
            get => _isDriverPresent;
            set
            {
                if (_isDriverPresent == value)
                {
                    return;
                }
                _isDriverPresent = value;
                // Announcing the command properties makes bindings read them again and get fresh
                // command instances. For SaveCommand this re-evaluates CanSave, which enables or
                // disables the bound control.
                OnPropertyChanged(nameof(CheckCommand));
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        public bool IsDriverRepPresent
        {
            get => _isDriverRepPresent;
            set
            {
                if (_isDriverRepPresent == value)
                {
                    return;
                }
                _isDriverRepPresent = value;
                OnPropertyChanged(nameof(CheckCommand));
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raised with empty arguments by OnClassTapped, OnTrackTapped and OnRaceTypeTapped. With
        /// no subscriber the ?.Invoke calls do nothing.
        /// </summary>
        public event EventHandler ClassTapped;
        public event EventHandler TrackTapped;
        public event EventHandler RaceTypeTapped;

        /// <summary>
        /// Only required when IsDriverRepPresent is true, but it is sent with the request either
        /// way.
        /// </summary>
        public string DriverRepName
        {
            get => _driverRepName;
            set
            {
                if (string.Equals(_driverRepName, value, StringComparison.Ordinal))
                {
                    return;
                }
                _driverRepName = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Arrays compare by reference, so assigning a different array instance always notifies,
        /// even when it holds the same rules.
        /// </summary>
        public InfringementRulesResponse.Rule[] AllRules
        {
            get => _allRules;
            set
            {
                if (Equals(_allRules, value))
                {
                    return;
                }
                _allRules = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The parameter names the flag to flip, e.g. "IsDriverPresent" toggles IsDriverPresent.
        /// Any other string does nothing.
        /// </summary>
        public Command<string> CheckCommand => new Command<string>((s) =>
        {
            if (s == nameof(IsDriverPresent))
            {
                IsDriverPresent = !IsDriverPresent;
            }
            else if (s == nameof(IsDriverRepPresent))
            {
                IsDriverRepPresent = !IsDriverRepPresent;
            }
        });

        /// <summary>
        /// Example: with kart number, rule, track, class, race type and description filled and the
        /// driver present, this returns true. Ticking IsDriverRepPresent then makes it false until
        /// DriverRepName has non-blank text. Comments and RaceDate are not checked.
        /// </summary>
        public bool CanSave
        {
            get
            {
                if (KartNumber.IsNullOrWhiteSpace() || this.SelectedRule == null ||
                    this.SelectedTrack == null ||
                    this.SelectedClass == null || this.SelectedRaceType == null || Description.IsNullOrWhiteSpace() ||
                    IsDriverPresent == false)
                {
                    return false;
                }

                if (IsDriverRepPresent && DriverRepName.IsNullOrWhiteSpace())
                {
                    return false;
                }

                return true;
            }
        }

        public SelectListItem<int>[] Classes
        {
            get => _classes;
            set
            {
                if (Equals(_classes, value))
                {
                    return;
                }
                _classes = value;
                OnPropertyChanged();
            }
        }

        public SelectListItem<PriteDexInfringementRaceType>[] RaceTypes
        {
            get => _raceTypes;
            set
            {
                if (Equals(_raceTypes, value))
                {
                    return;
                }
                _raceTypes = value;
                OnPropertyChanged();
            }
        }

        public Command ClassTappedCommand => new Command(OnClassTapped);

        public Command RaceTypeTappedCommand => new Command(OnRaceTypeTapped);

        public string Comments
        {
            get => _comments;
            set
            {
                if (string.Equals(_comments, value, StringComparison.Ordinal))
                {
                    return;
                }

                _comments = value;
                OnPropertyChanged();
            }
        }

        public DateTime RaceDate
        {
            get => _raceDate;
            set
            {
                if (DateTime.Equals(_raceDate, value))
                {
                    return;
                }

                _raceDate = value;
                OnPropertyChanged();
            }
        }

        public string EnteredRule
        {
            get => _enteredRule;
            set
            {
                if (string.Equals(_enteredRule, value, StringComparison.Ordinal))
                {
                    return;
                }

                _enteredRule = value;
                OnPropertyChanged();

                // The value is stored and announced even before OnAppearing has loaded AllRules.
                // Filtering only starts once the rules are there.
                if (this.AllRules == null)
                {
                    return;
                }

                // Null or blank input leaves the current results and IsExistingInfringementCheck
                // untouched.
                if (value.IsNullOrWhiteSpace())
                {
                    return;
                }

                IsExistingInfringementCheck = false;

                // From two characters on, the results are rebuilt by case-insensitive prefix
                // match: "12" keeps rule numbers such as "12.1" and "12.3 b" but not "1.2". A
                // single character clears any earlier results in place instead of matching, e.g.
                // after deleting back from "12" to "1".
                if (value.Length >= 2)
                {
                    RuleNumbersSearchResults = new ObservableCollection<InfringementRulesResponse.Rule>(
                        AllRules.Where(x => x.RuleNumber.StartsWith(value, StringComparison.CurrentCultureIgnoreCase))
                            .ToArray());
                    HasSearchResults = this.RuleNumbersSearchResults.Any();
                }
                else if (RuleNumbersSearchResults.Any())
                {
                    RuleNumbersSearchResults.Clear();
                    HasSearchResults = false;
                }
            }
        }

        public bool HasSearchResults
        {
            get => _hasSearchResults;
            set
            {
                if (_hasSearchResults == value)
                {
                    return;
                }

                _hasSearchResults = value;
                OnPropertyChanged();
            }
        }

        public bool IsEnteringRuleNumber
        {
            get => _isEnteringRuleNumber;
            set
            {
                if (_isEnteringRuleNumber == value)
                {
                    return;
                }

                _isEnteringRuleNumber = value;
                OnPropertyChanged();
            }
        }

        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value))
                {
                    return;
                }

                _licence = value;
                OnPropertyChanged();

                // Each CompetitionClass becomes an item with its Name as text and its Id as value.
                // A null class list yields an empty array.
                var classes = new List<SelectListItem<int>>();
                if (_licence.CompetitionClass != null)
                {
                    foreach (LicenceClass c in _licence.CompetitionClass)
                    {
                        classes.Add(new SelectListItem<int>()
                        {
                            Text = c.Name,
                            Value = c.Id
                        });
                    }
                }

                Classes = classes.ToArray();
                // The first class is preselected. With no classes, SelectedClass becomes null and
                // CanSave stays false.
                SelectedClass = Classes.FirstOrDefault();
            }
        }

        /// <summary>
        /// The parameter must parse as a boolean ("True" or "False", case-insensitive), because
        /// bool.Parse throws on anything else. Leaving entry mode also raises CloseKeyboard.
        /// </summary>
        public Command OnRulePlaceholderTapped => new Command<string>((b) =>
        {
            bool isEntering = bool.Parse(b);
            IsEnteringRuleNumber = isEntering;
            if (!isEntering)
            {
                CloseKeyboard?.Invoke(this, EventArgs.Empty);
            }
        });

        public event EventHandler CloseKeyboard;

        /// <summary>
        /// A two-or-more-character search and each lookup replace the whole collection, so bindings
        /// follow this property's change notice. The one-character path clears the existing
        /// collection instead.
        /// </summary>
        public ObservableCollection<InfringementRulesResponse.Rule> RuleNumbersSearchResults
        {
            get => _ruleNumbersSearchResults;
            set
            {
                if (Equals(_ruleNumbersSearchResults, value))
                {
                    return;
                }

                _ruleNumbersSearchResults = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Runs only while CanSave is true. It then re-checks the rep name, track and class, each
        /// failing check showing a toast. Next it asks the user to confirm the selected track by
        /// name; declining ends without saving.
        /// </summary>
        public ICommand SaveCommand => new AsyncRelayCommand(async () =>
        {
            if (IsDriverRepPresent && DriverRepName.IsNullOrWhiteSpace())
            {
                DialogService.Toast("Please enter driver Guardian name", true);
                return;
            }

            if (this.SelectedTrack == null)
            {
                DialogService.Toast("Please select a race type", true);
                return;
            }

            if (this.SelectedClass == null)
            {
                DialogService.Toast("Please select a class", true);
                return;
            }
            
            bool confirmCorrect = await _trackConfirmationService.ConfirmTrackIsCorrectAsync(this.SelectedTrack.Name);

            if (!confirmCorrect)
            {
                return;
            }
            
            IsLoading = true;
            ErrorWrapper(async () =>
            {   
                // The chosen track Id is written to the current user record before the submission
                // is sent.
                UserLoginDetails login = _userManager.CurrentUser();
                login.LastSelectedPriteDexTrackId = SelectedTrack.Id;
                _userManager.Update(login);

                // KartNumber is sent as both VehicleNumber and KartNumber. The race type goes as
                // its enum member name, e.g. Heat1, and ClassId is the selected licence class's
                // Id.
                await _apiClient.SubmitInfringementAsync(new SubmitInfringementRequest()
                {
                    RaceDate = RaceDate.WithCurrentTime(),
                    RuleNumber = this.SelectedRule.RuleNumber,
                    LicenceId = this.Licence.Id,
                    TrackId = this.SelectedTrack.Id,
                    RaceType = this.SelectedRaceType.Value.ToString(),
                    VehicleNumber = KartNumber,
                    KartNumber = KartNumber,
                    ClassId = this.SelectedClass.Value,
                    IsDriverPresent = IsDriverPresent,
                    DriverRepName = DriverRepName,
                    IsDriverRepPresent = IsDriverRepPresent,
                    Description = Description
                });
                ShowSuccessPopup = true;
                ShowSuccessPopup = true;
            });
        }, () => CanSave);

        public SelectListItem<int> SelectedClass
        {
            get => _selectedClass;
            set
            {
                if (Equals(_selectedClass, value))
                {
                    return;
                }

                _selectedClass = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        public SelectListItem<PriteDexInfringementRaceType> SelectedRaceType
        {
            get => _selectedRaceType;
            set
            {
                if (Equals(_selectedRaceType, value))
                {
                    return;
                }

                _selectedRaceType = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }

                _description = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        public InfringementRulesResponse.Rule SelectedRule
        {
            get => _selectedRule;
            set
            {
                if (Equals(_selectedRule, value))
                {
                    return;
                }

                _selectedRule = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
                // Picking a rule also leaves rule-number entry mode.
                IsEnteringRuleNumber = false;
            }
        }

        /// <summary>
        /// Opens the given address in a WebPageWithAd with ads off, an empty title and PDF handling
        /// on. Null or blank input does nothing.
        /// </summary>
        public ICommand OpenFormCommand => new Command<string>(async (url) =>
        {
            if (url.IsNullOrWhiteSpace())
            {
                return;
            }

            WebPageWithAd page = new WebPageWithAd(new WebPageWithAd.Config(url)
            {
                DisableAds = true,
                Title = "",
                HandlePdf = true
            });
            await NavigationService.PushAsync(page);
        });

        /// <summary>
        /// Fetches earlier infringements of the chosen rule for this licence and attaches them to
        /// the matching search results.
        /// </summary>
        public ICommand SelectedRuleCommand => new Command<InfringementRulesResponse.Rule>(async (rule) =>
        {
            if (rule == null)
            {
                return;
            }

            IsLoading = true;
            
            // Clears the lists left by a previous lookup. The results hold the same Rule objects
            // as AllRules, so these lists would otherwise carry over into the rebuilt results.
            foreach (var ruleResult in RuleNumbersSearchResults)
            {
                ruleResult.ExistingInfringements.Clear();
            }

            ErrorWrapper(async () =>
            {
                // Only the first space-separated token is searched, so "12.3 b" gives "12.3". The
                // results are then rebuilt from that token, which can widen them to sibling rules
                // such as "12.3 a".
                string searchTerm = rule.RuleNumber.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)
                    .FirstOrDefault();
                var response = await _apiClient.SearchInfringementsByRuleAsync(Licence.Id, searchTerm);

                IsExistingInfringementCheck = true;
                if (searchTerm.HasValue())
                {
                    RuleNumbersSearchResults = new ObservableCollection<InfringementRulesResponse.Rule>(
                        AllRules.Where(x => x.RuleNumber.StartsWith(searchTerm, StringComparison.CurrentCultureIgnoreCase))
                            .ToArray());
                }

                if (response.Any())
                {
                    foreach (SearchInfringementsByRuleResponse.Item existingInfringement in response)
                    {
                        // Each returned item goes to the result whose RuleNumber exactly equals
                        // its InfringementIdentifier. Items with no exact match are not shown.
                        var addToRule = RuleNumbersSearchResults.FirstOrDefault(x =>
                            x.RuleNumber == existingInfringement.InfringementIdentifier);

                        if (addToRule != null)
                        {
                            addToRule.ExistingInfringements.Add(existingInfringement);
                        }
                    }
                }

                CloseKeyboard?.Invoke(this, EventArgs.Empty);
            });
        });

        /// <summary>
        /// Confirms a rule after the lookup. Setting EnteredRule to "" stops at the blank check in
        /// its setter, so the search results stay as they are. SelectedRule then announces CanSave
        /// and SaveCommand.
        /// </summary>
        public ICommand SelectedRulePostInfringementCheckCommand => new Command<InfringementRulesResponse.Rule>((rule) =>
        {
            this.IsEnteringRuleNumber = false;
            this.EnteredRule = "";
            this.SelectedRule = rule;
            IsExistingInfringementCheck = false;
            CloseKeyboard?.Invoke(this, EventArgs.Empty);
        });

        /// <summary>
        /// Set on appearing from the user's default, and its Name is what the save confirmation
        /// shows.
        /// </summary>
        public TracksResponse.Track SelectedTrack
        {
            get => _selectedTrack;
            set
            {
                if (Equals(_selectedTrack, value))
                {
                    return;
                }

                _selectedTrack = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        public TracksResponse.Track[] Tracks
        {
            get => _tracks;
            set
            {
                if (Equals(_tracks, value))
                {
                    return;
                }

                _tracks = value;
                OnPropertyChanged();
            }
        }

        public Command TrackTappedCommand => new Command(() =>
        {
            OnTrackTapped();
        });

        public string KartNumber
        {
            get => _kartNumber;
            set
            {
                if (string.Equals(_kartNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _kartNumber = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Rules and tracks load one after the other. An exception at any step skips the remaining
        /// steps and shows its message as a toast. Licence must be assigned first, since both track
        /// calls receive Licence.TrackId; a null Licence ends up in the general catch.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                var ruleResponse = await _apiClient.InfringementRulesAsync();
                this.AllRules = ruleResponse.Rules;

                var trackResponse = await _apiClient.TracksAsync();
                Tracks = trackResponse.TracksOrdered(Licence.TrackId);

                SelectedTrack = _userManager.CurrentUser().GetDefaultPriteDexTrack(Tracks, Licence.TrackId);
            }
            catch (Flurl.Http.FlurlHttpException e)
            {
                // HTTP failures from Flurl are caught here first, and both handlers show the
                // message the same way.
                DialogService.Toast(e.Message, true);
            }
            catch (Exception e)
            {
                DialogService.Toast(e.Message, true);
            }
        }

        /// <summary>
        /// ClassTappedCommand and RaceTypeTappedCommand call these helpers directly, and
        /// TrackTappedCommand calls OnTrackTapped through a lambda.
        /// </summary>
        public void OnClassTapped()
        {
            ClassTapped?.Invoke(this, EventArgs.Empty);
        }

        public void OnTrackTapped()
        {
            TrackTapped?.Invoke(this, EventArgs.Empty);
        }

        public void OnRaceTypeTapped()
        {
            RaceTypeTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}

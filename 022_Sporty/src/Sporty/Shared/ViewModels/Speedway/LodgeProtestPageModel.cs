/*
 * Runs the protest form for a speedway licence. When the page appears, it loads protest products
 * and tracks from the speedway API. For one-day or training licences it keeps only the licence's
 * own track. The user ticks three declaration questions, picks a product, reason and track, and
 * enters a description; CanSave holds submission back until all of these are present. Saving
 * stores the chosen track on the current user, raises the protest, keeps the returned payment URL
 * and shows the payment options, where cash leads to the outstanding issues page and credit card
 * to the payment web page. Licence must be assigned before the page appears, because OnAppearing
 * and the save both read it.
 */
using Plugin.Media.Abstractions;
using Sporty.Api.Mimevo.Builders;
using Sporty.Api.Mimevo.Responses;
using Sporty.Api.Mimevo.Responses.MediaResults;
using Sporty.Api.Mimevo.Responses.Members;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Body;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Speedway;
using GarmeRen.Speedway.Enums;
using GarmeRen.Utils;
using Sporty.Shared.Dal.Interfaces;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Pages.Speedway;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.ClubMembership;
using Sporty.Shared.ViewModels.Speedway;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class LodgeProtestPageModel : BasePageModel
    {
        private readonly ISpeedwayApiClient _speedwayApiClient;
        /// <summary>
        /// Used only to write the current user back after LastSelectedSpeedwayTrackId changes on
        /// save.
        /// </summary>
        private readonly IUserManager _userManager;
        /// <summary>
        /// Read once in the constructor; the same instance is changed and passed to Update when
        /// saving.
        /// </summary>
        private UserLoginDetails _currentUser;

        /// <summary>
        /// Fixed at construction: true only when the current user's SpeedwayRole is Steward.
        /// </summary>
        public bool CanProtest { get; }

        public LodgeProtestPageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
        {
            _speedwayApiClient = speedwayApiClient;
            _userManager = userManager;
            _currentUser = userManager.CurrentUser();

            CanProtest = _currentUser.SpeedwayRole == SpeedwayRole.Steward;

            // CanSave requires every entry in Questions to be ticked, so all three declarations
            // must be checked before a protest can be raised.
            var item = new Question { QuestionType = QuestionType.RequiredTimeFrame, Text = "The protest is within the required timeframe" };
            var item2 = new Question { QuestionType = QuestionType.NotAMatterOfFact, Text = "Protest is not on a matter of fact" };
            var item3 = new Question { QuestionType = QuestionType.RequiredTimeFrame, Text = "Protest criteria met" };

            Question[] itemArray =
            {
                item,
                item2,
                item3
            };

            Questions = new System.Collections.ObjectModel.ObservableCollection<Question>(itemArray);
        }

        private Api.Speedway.Response.TracksResponse.Track[] _tracks;
        /// <summary>
        /// Raised by OnTrackTapped, except for mentor licences, which get a toast instead.
        /// </summary>
        public event EventHandler TrackTapped;
        public event EventHandler ReasonTapped;
        private Api.Speedway.Response.TracksResponse.Track _selectedTrack;
        private string _paymentUrl;
        /// <summary>
        /// Backs ShowPaymentOptions, which gates SelectPaymentMethodCommand so a payment choice is
        /// only acted on after a protest has been raised.
        /// </summary>
        private bool _showPaymentOptions;
        private Api.Speedway.Models.ProtestProduct _selectedProduct;
        public Api.Speedway.Response.TracksResponse.Track[] Tracks
        {
            get { return _tracks; }
            set
            {
                if (object.Equals((object) _tracks, (object) value))
                {
                    return;
                }

                _tracks = value;
                OnPropertyChanged("Tracks");
            }
        }

        public Api.Speedway.Response.TracksResponse.Track SelectedTrack
        {
            get { return _selectedTrack; }
            // Raises CanSave as well, because CanSave reads SelectedTrack.
            set
            {
                if (object.Equals((object) _selectedTrack, (object) value))
                {
                    return;
                }

                _selectedTrack = value;
                OnPropertyChanged("CanSave");
                OnPropertyChanged("SelectedTrack");
            }
        }

        /// <summary>
        /// The API calls are awaited in turn: products first, then tracks, then the licence filter,
        /// then the default track. A failure in either call ends the method before SelectedTrack is
        /// set.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            var protestProducts = await _speedwayApiClient.ProtestProductsAsync();
            Products = protestProducts.ToArray();

            var tracks = await _speedwayApiClient.TracksAsync();
            Tracks = tracks.Tracks.ToArray();


            // Example: a licence with TrackId 7 and loaded tracks 1, 7 and 9 leaves only track 7.
            // If nothing matches, the user gets a toast, the page is popped and no track is
            // selected.
            if (Licence.IsOneDayOrTrainingLicence)
            {
                Tracks = Tracks.Where(x => x.Id == Licence.TrackId).ToArray();

                if (!Tracks.Any())
                {
                    DialogService.Toast("You do not have access to this users track", true);
                    await NavigationService.PopAsync(true);
                    return;
                }
            }

            // The default is chosen from the possibly filtered list, so a one-day or training
            // licence can only default to its own track.
            SelectedTrack = _currentUser.GetDefaultSpeedwayTrack(Tracks, Licence.TrackId);
        }

        /// <summary>
        /// A new Command is built on every read, and it has no can-execute check, so the CanSave
        /// guard inside is what blocks incomplete submissions.
        /// </summary>
        public Command SaveCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (!CanSave)
                    {
                        return;
                    }

                    IsLoading = true;

                    ErrorWrapper(async () =>
                    {
                        // The chosen track is recorded on the user and saved before the protest
                        // request is sent.
                        _currentUser.LastSelectedSpeedwayTrackId = SelectedTrack.Id;
                        _userManager.Update(_currentUser);

                        // The three declaration flags are sent as true because CanSave, checked
                        // above, already requires every question to be ticked.
                        var response = await _speedwayApiClient.RaiseProtestAsync(Licence.Id,
                            new RaiseProtestRequest
                            {
                                CriteriaMet = true,
                                InTimeframe = true,
                                NotFact = true,
                                ProductId = SelectedProduct.Id,
                                Description = Description,
                                Reason = SelectedReason.Id,
                                TrackId = SelectedTrack.Id
                            });

                        // Setting ShowPaymentOptions after storing the URL makes PaymentUrl
                        // available before a credit card choice can read it.
                        PaymentUrl = response.PaymentUrl;
                        ShowPaymentOptions = true;
                    });
                });
            }
        }

        /// <summary>
        /// Does nothing unless payment options are showing, and clears the flag first so a second
        /// tap is ignored. For "Cash" it reloads the licence, pops this page, waits 200 ms, then
        /// pushes the outstanding issues page with the role and refreshed licence; assigning that
        /// licence makes the issues page build its issue list. For "CreditCard" it pops, waits, and
        /// opens PaymentUrl in a web page. Any other value only hides the options.
        /// </summary>
        public System.Windows.Input.ICommand SelectPaymentMethodCommand { get { return new Command<string>(async (method) => { if (!ShowPaymentOptions) { return; } ShowPaymentOptions = false; if(method.EqualsAny("Cash")) { Licence = await _speedwayApiClient.LicenceAsync(Licence.Id); await NavigationService.PopAsync(true); await Task.Delay(200); Page paymentQuestionPage = PageFactory.ResolvePageForModel<OutstandingIssuesPageModel>(model => { model.SpeedwayUserRole = SpeedwayUserRole; model.Licence = Licence; }); await NavigationService.PushAsync(paymentQuestionPage, false, true); return; } if(method.EqualsAny("CreditCard")) { await NavigationService.PopAsync(true); await Task.Delay(200); var webpage = new Pages.WebPageWithAd(PaymentUrl, "Payment for Protest", true); await NavigationService.PushAsync(webpage, false, true); } }); } }
        public string PaymentUrl
        {
            get { return _paymentUrl; }
            set
            {
                if (String.Equals(_paymentUrl, value, StringComparison.Ordinal))
                {
                    return;
                }

                _paymentUrl = value;
                OnPropertyChanged("PaymentUrl");
            }
        }

        public bool ShowPaymentOptions
        {
            get { return _showPaymentOptions; }
            // Private so that only the save and payment-selection paths can show or hide the
            // payment choices.
            private set
            {
                if (_showPaymentOptions == value)
                {
                    return;
                }

                _showPaymentOptions = value;
                OnPropertyChanged("ShowPaymentOptions");
            }
        }

        /// <summary>
        /// Toggles the tapped question. A parameter that is not a Question only re-raises
        /// notifications. CanSave is raised here because changing a Question's IsChecked does not
        /// notify this page model.
        /// </summary>
        public Command<object> CheckClassCommand
        {
            get
            {
                return new Command<object>((o) =>
                {
                    var question = o as Question;
                    if (question != null)
                    {
                        question.IsChecked = !question.IsChecked;
                    }

                    OnPropertyChanged("Questions");
                    OnPropertyChanged("CanSave");
                });
            }
        }

        public Command ProductTappedCommand
        {
            get
            {
                return new Command(() => { OnProductTapped(); });
            }
        }

        /// <summary>
        /// Raises ProductTapped with no arguments; it does nothing when there are no subscribers.
        /// </summary>
        public void OnProductTapped()
        {
            var handler = ProductTapped;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public Api.Speedway.Models.ProtestProduct SelectedProduct
        {
            get { return _selectedProduct; }
            set
            {
                if (object.Equals((object) _selectedProduct, (object) value))
                {
                    return;
                }

                _selectedProduct = value;
                OnPropertyChanged("CanSave");
                OnPropertyChanged("SelectedProduct");
            }
        }

        public event EventHandler ProductTapped;
        private Api.Speedway.Response.LicenceResponse _licence;

        public Api.Speedway.Response.LicenceResponse Licence
        {
            get { return _licence; }
            // Settable only within the assembly, as the outstanding issues flow does. It also
            // raises TrackTappedCommand, whose handler reads Licence.IsMentorLicence.
            internal set
            {
                if (object.Equals((object) _licence, (object) value))
                {
                    return;
                }

                _licence = value;
                OnPropertyChanged("TrackTappedCommand");
                OnPropertyChanged("Licence");
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<Question> _questions;

        public System.Collections.ObjectModel.ObservableCollection<Question> Questions
        {
            get { return _questions; }
            // Replacing the collection raises CanSave because CanSave enumerates the questions.
            set
            {
                if (object.Equals((object) _questions, (object) value))
                {
                    return;
                }

                _questions = value;
                OnPropertyChanged("CanSave");
                OnPropertyChanged("Questions");
            }
        }

        /// <summary>
        /// A single declaration row; IsChecked is flipped by CheckClassCommand and read by CanSave.
        /// </summary>
        public class Question : BindableModel
        {
            private QuestionType _questionType;

            public QuestionType QuestionType
            {
                get { return _questionType; }
                set
                {
                    if (_questionType == value)
                    {
                        return;
                    }

                    _questionType = value;
                    OnPropertyChanged("QuestionType");
                }
            }

            private string _text;

            public string Text
            {
                get { return _text; }
                set
                {
                    if (String.Equals(_text, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    _text = value;
                    OnPropertyChanged("Text");
                }
            }

            private bool _isChecked;

            public bool IsChecked
            {
                get { return _isChecked; }
                set
                {
                    if (_isChecked == value)
                    {
                        return;
                    }

                    _isChecked = value;
                    OnPropertyChanged("IsChecked");
                }
            }
        }

        public enum QuestionType
        {
            RequiredTimeFrame,
            NotAMatterOfFact,
            CriteriaMet
        }

        /// <summary>
        /// Example: all questions ticked with product, reason and track chosen, but a Description
        /// of "  ", gives false, because whitespace-only text counts as empty. This is recomputed
        /// on every read; each dependent setter raises it.
        /// </summary>
        public bool CanSave
        {
            get
            {
                return Questions.All(x => x.IsChecked) && SelectedProduct != null &&
                       SelectedReason != null && SelectedTrack != null &&
                       !string.IsNullOrWhiteSpace(Description);
            }
        }

        private Api.Speedway.Models.ProtestProduct[] _products;

        public Api.Speedway.Models.ProtestProduct[] Products
        {
            get { return _products; }
            set
            {
                if (object.Equals((object) _products, (object) value))
                {
                    return;
                }

                _products = value;
                OnPropertyChanged("Products");
            }
        }

        public Command TrackTappedCommand
        {
            get
            {
                return new Command(() =>
                {
                    OnTrackTapped();
                });
            }
        }

        /// <summary>
        /// Mentor licences are limited to their home track, so the toast replaces the event and the
        /// track chooser is never signalled.
        /// </summary>
        public void OnTrackTapped()
        {
            if (Licence.IsMentorLicence)
            {
                DialogService.Toast("You may only choose your home track", false);
                return;
            }

            var handler = TrackTapped;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public Command ReasonTappedCommand
        {
            get
            {
                return new Command(() =>
                {
                    OnReasonTapped();
                });
            }
        }

        /// <summary>
        /// Builds a fresh array on every read. Each entry's Id is a SpeedwayProtestReason, and the
        /// chosen one is sent as the request's Reason.
        /// </summary>
        public Api.Speedway.Response.Reason[] Reasons
        {
            get
            {
                return new[] { new Api.Speedway.Response.Reason { Description = "Protesting an infringement", Id = SpeedwayProtestReason.ChallengeInfringement }, new Api.Speedway.Response.Reason { Description = "Protesting a non-decision by Official or Race Results", Id = SpeedwayProtestReason.ChallengeNonDecision }, new Api.Speedway.Response.Reason { Description = "Lodging a Technical Protest", Id = SpeedwayProtestReason.Technical } };
            }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            // Raises CanSave as well, since a blank description blocks saving.
            set
            {
                if (String.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }

                _description = value;
                OnPropertyChanged("CanSave");
                OnPropertyChanged("Description");
            }
        }

        private Api.Speedway.Response.Reason _selectedReason;

        public Api.Speedway.Response.Reason SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                if (object.Equals((object) _selectedReason, (object) value))
                {
                    return;
                }

                _selectedReason = value;
                OnPropertyChanged("CanSave");
                OnPropertyChanged("SelectedReason");
            }
        }

        private SpeedwayRole _speedwayUserRole;

        /// <summary>
        /// Only stored here; the cash payment path passes it on to the outstanding issues page
        /// model.
        /// </summary>
        public SpeedwayRole SpeedwayUserRole
        {
            get { return _speedwayUserRole; }
            set
            {
                if (_speedwayUserRole == value)
                {
                    return;
                }

                _speedwayUserRole = value;
                OnPropertyChanged("SpeedwayUserRole");
            }
        }

        /// <summary>
        /// Raises ReasonTapped with no arguments; it does nothing when there are no subscribers.
        /// </summary>
        public void OnReasonTapped()
        {
            var handler = ReasonTapped;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}

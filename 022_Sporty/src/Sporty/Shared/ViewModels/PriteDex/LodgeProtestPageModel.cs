/*
 * Drives a form for lodging a hearing or protest against a licence, then sends the user to a web
 * payment page. Licence must be set before the page appears, because OnAppearing loads products
 * and tracks and uses the licence's track id to order the tracks and pick a default. CanSave
 * combines the three confirmation questions, the selected product, reason and track, and a
 * non-blank description, and every setter of those inputs raises a change for CanSave. Saving asks
 * the user to confirm the track, submits the protest, stores the track on the local user and then
 * shows payment options. Choosing one of them leaves this page and opens the payment URL.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Models;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class LodgeProtestPageModel : BasePageModel
    {
        private readonly IPriteDexApiClient _PriteDexApiClient;
        private readonly IUserManager _userManager;
        private readonly ITrackConfirmationService _trackConfirmationService;
   
        /// <summary>
        /// CanProtest is fixed at construction. It is true only for a user with the Professional
        /// role, and later role changes do not update it.
        /// </summary>
        public LodgeProtestPageModel(
            IPriteDexApiClient PriteDexApiClient, 
            IUserManager userManager,
            ITrackConfirmationService trackConfirmationService)
        {
            _PriteDexApiClient = PriteDexApiClient;
            _userManager = userManager;
            _trackConfirmationService = trackConfirmationService;

            var localUser = userManager.CurrentUser();
            CanProtest = localUser.PriteDexRole == PriteDexRole.Professional;

            // These three questions are the checklist the user must tick, and CanSave stays false
            // until every one of them is checked.
            Question[] questions =
            {
                new Question
                {
                    QuestionType = QuestionType.RequiredTimeFrame, Text = "The Hearing/Protest is within the required timeframe"
                },
                new Question
                {
                    QuestionType = QuestionType.NotAMatterOfFact, Text = "Hearing/Protest is not on a judge of fact"
                },
                new Question
                {
                    QuestionType = QuestionType.RequiredTimeFrame, Text = "Hearing/Protest criteria met"
                },
            };

            Questions = new ObservableCollection<Question>(questions);
        }
        
        private Api.PriteDex.Response.TracksResponse.Track[] _tracks;
        public bool CanProtest { get; }

        /// <summary>
        /// TrackTapped, ReasonTapped and ProductTapped only notify listeners. Choosing a value and
        /// assigning the matching Selected property is left to whoever handles the event.
        /// </summary>
        public event EventHandler TrackTapped;
        public event EventHandler ReasonTapped;

        public Api.PriteDex.Response.TracksResponse.Track[] Tracks
        {
            get => _tracks;
            set
            {
                if (Equals(_tracks, value)) return;
                _tracks = value;
                OnPropertyChanged(nameof(Tracks));
            }
        }

        private Api.PriteDex.Response.TracksResponse.Track _selectedTrack;
        /// <summary>
        /// RaceDate starts as the moment this page model was created.
        /// </summary>
        private DateTime _timestamp = DateTime.Now;

        public Api.PriteDex.Response.TracksResponse.Track SelectedTrack
        {
            get => _selectedTrack;
            set
            {
                if (Equals(_selectedTrack, value)) return;
                _selectedTrack = value;
                // CanSave is raised together with the track because saving needs a selected track.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SelectedTrack));
            }
        }

        /// <summary>
        /// Products load before tracks, and the default track is chosen only after Tracks is set,
        /// because it is picked from that ordered array using the licence's track id.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
                        
            ProtestProductsResponse productsResponse = await _PriteDexApiClient.ProtestProductsAsync();
            Products = productsResponse.ToArray();

            var tracksResponse = await _PriteDexApiClient.TracksAsync();
            Tracks = tracksResponse.TracksOrdered(Licence.TrackId);

            var localUser = _userManager.CurrentUser();
            SelectedTrack = localUser.GetDefaultPriteDexTrack(Tracks, Licence.TrackId);
        }

        public DateTime RaceDate
        {
            get => _timestamp;
            set
            {
                if (DateTime.Equals(_timestamp, value)) return;
                _timestamp = value;
                OnPropertyChanged(nameof(RaceDate));
            }
        }

        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            // The form rules are checked again here because this command is created without a
            // can-execute condition. The check also guarantees that the selections used below are
            // not null.
            if (!CanSave) return;

            // If the user declines the track confirmation, the command returns before the loading
            // flag is set and nothing is sent.
            var trackConfirmed = await _trackConfirmationService.ConfirmTrackIsCorrectAsync(SelectedTrack.Name);
         
            if (!trackConfirmed) return;
            
            IsLoading = true;

            ErrorWrapper(async () =>
            {
                // The three flags are sent as true because CanSave passes only when all three
                // questions are ticked.
                var result = await _PriteDexApiClient.RaiseProtestAsync(Licence.Id, new RaiseProtestRequest
                {
                    RaceDate = RaceDate.WithCurrentTime(),
                    CriteriaMet = true,
                    InTimeframe = true,
                    NotFact = true,
                    ProductId = SelectedProduct.Id,
                    Description = Description,
                    Reason = SelectedReason.Id,
                    TrackId = SelectedTrack.Id
                });

                // The chosen track is stored on the local user and persisted only after the
                // request has returned a result.
                var localUser = _userManager.CurrentUser();
                localUser.LastSelectedPriteDexTrackId = SelectedTrack.Id;
                _userManager.Update(localUser);

                // Setting ShowPaymentOptions is what lets SelectPaymentMethodCommand act.
                PaymentUrl = result.PaymentUrl;
                ShowPaymentOptions = true;
            });
        });

        public ICommand SelectPaymentMethodCommand => new Command<string>(async method =>
        {
            // Nothing happens here until a protest has been raised and its payment URL stored.
            if (!ShowPaymentOptions) return;

            // The flag is cleared before any await, so a second tap during navigation returns
            // above instead of opening another payment page.
            ShowPaymentOptions = false;

            // This form is popped first and the payment web page is pushed after a 200 ms pause,
            // so the payment page takes the form's place in the stack instead of sitting above it.
            await NavigationService.PopAsync(true);
            await Task.Delay(200);

            await NavigationService.PushAsync(
                new WebPageWithAd(PaymentUrl, "Payment for Hearing/Protest", true),
                false,
                true);
        });

        private string _paymentUrl;

        public string PaymentUrl
        {
            get => _paymentUrl;
            set
            {
                if (string.Equals(_paymentUrl, value, StringComparison.Ordinal)) return;
                _paymentUrl = value;
                OnPropertyChanged(nameof(PaymentUrl));
            }
        }

        private bool _showPaymentOptions;

        public bool ShowPaymentOptions
        {
            get => _showPaymentOptions;
            private set
            {
                if (_showPaymentOptions == value) return;
                _showPaymentOptions = value;
                OnPropertyChanged(nameof(ShowPaymentOptions));
            }
        }

        /// <summary>
        /// Ticking a question does not refresh CanSave by itself, so after the toggle both
        /// Questions and CanSave are announced again. A parameter that is not a Question toggles
        /// nothing but still raises both.
        /// </summary>
        public Command<object> CheckClassCommand => new Command<object>(o =>
        {
            var question = o as Question;
            if (question != null) question.IsChecked = !question.IsChecked;
            OnPropertyChanged(nameof(Questions));
            OnPropertyChanged(nameof(CanSave));
        });

        public Command ProductTappedCommand => new Command(OnProductTapped);

        public void OnProductTapped()
        {
            ProductTapped?.Invoke(this, EventArgs.Empty);
        }
        
        public ProtestProduct SelectedProduct
        {
            get => _selectedProductType;
            set
            {
                if (Equals(_selectedProductType, value)) return;
                _selectedProductType = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SelectedProduct));
            }
        }

        public LicenceResponse Licence
        {
            get => _licence;
            // Licence must be non-null before OnAppearing and SaveCommand run, because they read
            // its TrackId and Id.
            internal set
            {
                if (Equals(_licence, value)) return;
                _licence = value;
                OnPropertyChanged(nameof(Licence));
            }
        }

        public ObservableCollection<Question> Questions
        {
            get => _questions;
            // Replacing the collection re-announces CanSave because the new questions may have
            // different checked states.
            set
            {
                if (Equals(_questions, value)) return;
                _questions = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(Questions));
            }
        }

        /// <summary>
        /// Every condition must hold. For example, with all three questions ticked and a product,
        /// reason and track chosen but a Description of only spaces, CanSave is false.
        /// </summary>
        public bool CanSave =>
            Questions.All(x => x.IsChecked)
            && SelectedProduct != null
            && SelectedReason != null
            && SelectedTrack != null
            && !Description.IsNullOrWhiteSpace();

        public ProtestProduct[] Products
        {
            get => _products;
            set
            {
                if (Equals(_products, value)) return;
                _products = value;
                OnPropertyChanged(nameof(Products));
            }
        }

        /// <summary>
        /// Each Question raises its own IsChecked change so a bound checkbox updates, while the
        /// page-level CanSave is refreshed through CheckClassCommand.
        /// </summary>
        public class Question : BindableModel
        {
            private QuestionType _questionType;

            public QuestionType QuestionType
            {
                get => _questionType;
                set
                {
                    if (_questionType == value) return;
                    _questionType = value;
                    OnPropertyChanged(nameof(QuestionType));
                }
            }

            private string _text;

            public string Text
            {
                get => _text;
                set
                {
                    if (string.Equals(_text, value, StringComparison.Ordinal)) return;
                    _text = value;
                    OnPropertyChanged(nameof(Text));
                }
            }

            private bool _isChecked;

            public bool IsChecked
            {
                get => _isChecked;
                set
                {
                    if (_isChecked == value) return;
                    _isChecked = value;
                    OnPropertyChanged(nameof(IsChecked));
                }
            }
        }

        public enum QuestionType
        {
            RequiredTimeFrame,
            NotAMatterOfFact,
            CriteriaMet
        }
        
        private ProtestProduct _selectedProductType;
        private LicenceResponse _licence;
        private ObservableCollection<Question> _questions;
        private ProtestProduct[] _products;
        private string _description;
        private Reason _selectedReason;
        private PriteDexRole _priteDexUserRole;

        public Command TrackTappedCommand => new Command(OnTrackTapped);

        public void OnTrackTapped()
        {
            TrackTapped?.Invoke(this, EventArgs.Empty);
        }

        public Command ReasonTappedCommand => new Command(OnReasonTapped);

        /// <summary>
        /// Every read builds a new array of new Reason objects, so two reads never return the same
        /// instances.
        /// </summary>
        public Reason[] Reasons => new []
        {
            new Reason
            {
                Description = "Protesting an infringement",
                Id = PriteDexProtestReason.Hearing
            },
            new Reason
            {
                Description = "Lodging a Technical Protest",
                Id = PriteDexProtestReason.TechnicalProtest
            },
        };

        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(Description));
            }
        }

        public Reason SelectedReason
        {
            get => _selectedReason;
            set
            {
                if (Equals(_selectedReason, value)) return;
                _selectedReason = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SelectedReason));
            }
        }

        public PriteDexRole PriteDexUserRole
        {
            get => _priteDexUserRole;
            set
            {
                if (_priteDexUserRole == value) return;
                _priteDexUserRole = value;
                OnPropertyChanged(nameof(PriteDexUserRole));
            }
        }

        public event EventHandler ProductTapped;

        public void OnReasonTapped()
        {
            ReasonTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}

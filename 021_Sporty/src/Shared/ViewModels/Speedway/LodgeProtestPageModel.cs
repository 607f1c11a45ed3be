/*
 * Lodges a protest against a licence and then hands off to payment. On appearing it loads products
 * and tracks, keeps only the licence's track for one-day or training licences, and picks a default
 * track. CanSave opens up once every confirmation question is checked and a product, reason, track
 * and description are set. SaveCommand raises the protest and shows the payment options. The
 * chosen method then pops this page and pushes either the outstanding issues page with a refreshed
 * licence (cash) or a web page for the returned payment URL (credit card).
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Speedway;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;

namespace Sporty.Shared.ViewModels.Speedway;

public class LodgeProtestPageModel : BasePageModel
{
    private readonly ISpeedwayApiClient _speedwayApiClient;
    private readonly IUserManager _userManager;
    /// <summary>
    /// Captured once; SaveCommand writes the last selected track back through _userManager.
    /// </summary>
    private UserLoginDetails _currentUser;

    private TracksResponse.Track[] _tracks;
    private TracksResponse.Track _selectedTrack;
    private string _paymentUrl;
    private bool _showPaymentOptions;
    private ProtestProduct _selectedProduct;
    private LicenceResponse _licence;
    private ObservableCollection<Question> _questions;
    private ProtestProduct[] _products;
    private string _description;
    private Reason _selectedReason;
    private SpeedwayRole _speedwayUserRole;

    /// <summary>
    /// True only for the Admin role, and fixed at construction.
    /// </summary>
    public bool CanProtest { get; }

    public event EventHandler TrackTapped;
    public event EventHandler ReasonTapped;

    public LodgeProtestPageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
    {
        _speedwayApiClient = speedwayApiClient;
        _userManager = userManager;
        _currentUser = userManager.CurrentUser();
        CanProtest = _currentUser.SpeedwayRole == SpeedwayRole.Admin;

        // All questions start unchecked, and CanSave needs every one of them checked.
        var questions = new[] { new Question { QuestionType = QuestionType.RequiredTimeFrame, Text = "The protest is within the required timeframe" }, new Question { QuestionType = QuestionType.NotAMatterOfFact, Text = "Protest is not on a matter of fact" }, new Question { QuestionType = QuestionType.RequiredTimeFrame, Text = "Protest criteria met" } };
        Questions = new ObservableCollection<Question>(questions);
    }

    public TracksResponse.Track[] Tracks
    {
        get => _tracks;
        set
        {
            if (Equals(_tracks, value)) return;

            _tracks = value;
            OnPropertyChanged();
        }
    }

    public TracksResponse.Track SelectedTrack
    {
        get => _selectedTrack;
        set
        {
            if (Equals(_selectedTrack, value)) return;

            _selectedTrack = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Licence is read here, so it must be set before the page appears.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        var products = await _speedwayApiClient.ProtestProductsAsync();
        Products = products.ToArray();

        var tracks = await _speedwayApiClient.TracksAsync();
        Tracks = tracks.Tracks.ToArray();

        // One-day and training licences keep only their own track. For example, licence TrackId 4
        // with tracks 1, 4 and 9 leaves only 4; if the track is missing, the page toasts and pops.
        if (Licence.IsOneDayOrTrainingLicence)
        {
            Tracks = Tracks.Where(x => x.Id == Licence.TrackId).ToArray();
            if (!Tracks.Any())
            {
                DialogService.Toast("You do not have access to this users track", true);
                await NavigationService.PopAsync();
                return;
            }
        }

        SelectedTrack = _currentUser.GetDefaultSpeedwayTrack(Tracks, Licence.TrackId);
    }

    public ICommand SaveCommand => new RelayCommand(async () =>
    {
        // The command exists whether or not CanSave is true, so it checks again here.
        if (!CanSave) return;

        IsLoading = true;
        ErrorWrapper(async () =>
        {
            // The track choice is saved before the protest call, so it is kept even if the call
            // fails.
            _currentUser.LastSelectedSpeedwayTrackId = SelectedTrack.Id;
            _userManager.Update(_currentUser);
            // The three confirmation flags are sent as true; this code is only reached when
            // CanSave has seen every question checked.
            var result = await _speedwayApiClient.RaiseProtestAsync(Licence.Id, new RaiseProtestRequest
            {
                CriteriaMet = true,
                InTimeframe = true,
                NotFact = true,
                ProductId = SelectedProduct.Id,
                Description = Description,
                Reason = SelectedReason.Id,
                TrackId = SelectedTrack.Id
            });

            // PaymentUrl is kept for the credit-card branch; showing the options passes control to
            // SelectPaymentMethodCommand.
            PaymentUrl = result.PaymentUrl;
            ShowPaymentOptions = true;
        });
    });

    public ICommand SelectPaymentMethodCommand => new Command<string>(async method =>
    {
        // The options are hidden before any await, so repeated taps are ignored. A method other
        // than "Cash" or "CreditCard" only hides the options.
        if (!ShowPaymentOptions) return;
        ShowPaymentOptions = false;

        if (method.EqualsAny("Cash"))
        {
            // The licence is fetched again so the outstanding issues page gets its state after the
            // protest.
            Licence = await _speedwayApiClient.LicenceAsync(Licence.Id);
            await NavigationService.PopAsync();
            await Task.Delay(200);
            var page = PageFactory.ResolvePageForModel<OutstandingIssuesPageModel>(pm =>
            {
                pm.SpeedwayUserRole = SpeedwayUserRole;
                pm.Licence = Licence;
            });
            await NavigationService.PushAsync(page, isAnimated: false);
        }
        else if (method.EqualsAny("CreditCard"))
        {
            await NavigationService.PopAsync();
            await Task.Delay(200);
            await NavigationService.PushAsync(new WebPageWithAd(PaymentUrl, "Payment for Protest", true), isAnimated: false);
        }
    });

    public string PaymentUrl
    {
        get => _paymentUrl;
        set
        {
            if (string.Equals(_paymentUrl, value, StringComparison.Ordinal)) return;

            _paymentUrl = value;
            OnPropertyChanged();
        }
    }

    public bool ShowPaymentOptions
    {
        get => _showPaymentOptions;
        private set
        {
            if (_showPaymentOptions == value) return;

            _showPaymentOptions = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Question.IsChecked notifies only itself, so this command raises CanSave; a check changed any
    /// other way would not refresh CanSave bindings.
    /// </summary>
    public Command<object> CheckClassCommand => new Command<object>(o =>
    {
        if (o is Question q) q.IsChecked = !q.IsChecked;
        OnPropertyChanged(nameof(Questions));
        OnPropertyChanged(nameof(CanSave));
    });

    public ICommand ProductTappedCommand => new RelayCommand(() => OnProductTapped());
    public void OnProductTapped()
    {
        ProductTapped?.Invoke(this, EventArgs.Empty);
    }
    public ProtestProduct SelectedProduct
    {
        get => _selectedProduct;
        set
        {
            if (Equals(_selectedProduct, value)) return;

            _selectedProduct = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }
    public event EventHandler ProductTapped;

    public LicenceResponse Licence
    {
        get => _licence;
        // Set from inside the assembly before the page appears; it also raises TrackTappedCommand
        // so bindings read the command again.
        internal set
        {
            if (Equals(_licence, value)) return;

            _licence = value;
            OnPropertyChanged(nameof(TrackTappedCommand));
            OnPropertyChanged();
        }
    }

    public ObservableCollection<Question> Questions
    {
        get => _questions;
        set
        {
            if (Equals(_questions, value)) return;

            _questions = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each input setter raises this, and the question state is covered by CheckClassCommand.
    /// </summary>
    public bool CanSave => Questions.All(x => x.IsChecked) && SelectedProduct != null && SelectedReason != null && SelectedTrack != null && !Description.IsNullOrWhiteSpace();

    public ProtestProduct[] Products
    {
        get => _products;
        set
        {
            if (Equals(_products, value)) return;

            _products = value;
            OnPropertyChanged();
        }
    }

    public ICommand TrackTappedCommand => new RelayCommand(() => OnTrackTapped());
    /// <summary>
    /// Mentor licences get a toast and no TrackTapped event, so their track cannot be changed from
    /// here.
    /// </summary>
    public void OnTrackTapped()
    {
        if (Licence.IsMentorLicence)
        {
            DialogService.Toast("You may only choose your home track");
            return;
        }

        TrackTapped?.Invoke(this, EventArgs.Empty);
    }

    public ICommand ReasonTappedCommand => new RelayCommand(() => OnReasonTapped());
    /// <summary>
    /// Built fresh on each read, so each read returns new Reason objects.
    /// </summary>
    public Reason[] Reasons => new[]
    {
        new Reason {Description = "Protesting an infringement", Id = SpeedwayProtestReason.ProtestingAnInfringement},
        new Reason {Description = "Protesting a non-decision by Official or Race Results", Id = SpeedwayProtestReason.ProtestingANonDecisionByOfficialOrRaceResults},
        new Reason {Description = "Lodging a Technical Protest", Id = SpeedwayProtestReason.LodgingATechnicalProtest},
    };

    public string Description
    {
        get => _description;
        set
        {
            if (string.Equals(_description, value, StringComparison.Ordinal)) return;

            _description = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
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
            OnPropertyChanged();
        }
    }

    public SpeedwayRole SpeedwayUserRole
    {
        get => _speedwayUserRole;
        set
        {
            if (_speedwayUserRole == value) return;

            _speedwayUserRole = value;
            OnPropertyChanged();
        }
    }

    public void OnReasonTapped()
    {
        ReasonTapped?.Invoke(this, EventArgs.Empty);
    }

    public enum QuestionType
    {
        RequiredTimeFrame,
        NotAMatterOfFact,
        CriteriaMet
    }

    /// <summary>
    /// One confirmation row; it tracks its own checked state and notifies its own bindings.
    /// </summary>
    public class Question : BindableModel
    {
        private QuestionType _questionType;
        private string _text;
        private bool _isChecked;

        public QuestionType QuestionType
        {
            get => _questionType;
            set
            {
                if (_questionType == value) return;

                _questionType = value;
                OnPropertyChanged();
            }
        }

        public string Text
        {
            get => _text;
            set
            {
                if (string.Equals(_text, value, StringComparison.Ordinal)) return;

                _text = value;
                OnPropertyChanged();
            }
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                if (_isChecked == value) return;

                _isChecked = value;
                OnPropertyChanged();
            }
        }
    }
}

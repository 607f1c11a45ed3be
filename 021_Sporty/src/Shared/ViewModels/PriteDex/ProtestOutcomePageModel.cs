/*
 * Backs a form that records the outcome of a protest. The constructor fills the two option lists
 * the page offers. The user picks an outcome and a refund status and types a clerk of course name,
 * and CanSave is true only once all three are present. SaveCommand sends those values, together
 * with ProtestId and CompetitorRepName, in a single request and shows the success popup after it
 * returns; the caller must set ProtestId. The two Tapped events pass taps on the outcome and
 * refund fields to whatever subscribes to them.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.PriteDex;

public class ProtestOutcomePageModel : SuccessPopupBaseModel
{
    private LicenceResponse _licence;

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
        }
    }
    
    private PriteDexRole _priteDexUserRole;
    public PriteDexRole PriteDexUserRole
    {
        get => _priteDexUserRole;
        set
        {
            if (_priteDexUserRole == value)
                return;

            _priteDexUserRole = value;

            OnPropertyChanged();
        }
    }
    
    private int _protestId;
    public int ProtestId
    {
        get => _protestId;
        set
        {
            if (_protestId == value)
                return;

            _protestId = value;

            OnPropertyChanged();
        }
    }
    
    private string _competitorRepName;
    public string CompetitorRepName
    {
        get => _competitorRepName;
        set
        {
            // Uses ordinal comparison, so a change in letter case counts as a new value. No
            // CanSave notice is raised, because CanSave does not read this name.
            if (string.Equals(_competitorRepName, value, StringComparison.Ordinal)) 
                return;
            _competitorRepName = value;
            OnPropertyChanged();
        }
    }
    
    private string _clerkOfCourse;
    public string ClerkOfCourse
    {
        get => _clerkOfCourse;
        set
        {
            // ClerkOfCourse is one of the inputs to CanSave, so a change here also refreshes
            // CanSave for bindings.
            if (string.Equals(_clerkOfCourse, value, StringComparison.Ordinal)) 
                return;
            _clerkOfCourse = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }
    
    private SelectListItem<PriteDexProtestRefundStatus> _selectedRefundOption;
    public SelectListItem<PriteDexProtestRefundStatus> SelectedRefundOption
    {
        get => _selectedRefundOption;
        set
        {
            // Selections are compared with Equals, so picking the same item again raises nothing;
            // a new selection also refreshes CanSave.
            if (Equals(_selectedRefundOption, value))
                return;

            _selectedRefundOption = value;

            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }
    
    private SelectListItem<PriteDexProtestRefundStatus>[] _refundOptions;
    public SelectListItem<PriteDexProtestRefundStatus>[] RefundOptions
    {
        get => _refundOptions;
        set
        {
            if (Equals(_refundOptions, value))
                return;

            _refundOptions = value;

            OnPropertyChanged();
        }
    }
    
    private SelectListItem<PriteDexProtestOutcome> _selectedProtestOutcomeOption;
    public SelectListItem<PriteDexProtestOutcome> SelectedProtestOutcomeOption
    {
        get => _selectedProtestOutcomeOption;
        set
        {
            if (Equals(_selectedProtestOutcomeOption, value))
                return;

            _selectedProtestOutcomeOption = value;

            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }
    
    private SelectListItem<PriteDexProtestOutcome>[] _protestOutcomeOptions;
    public SelectListItem<PriteDexProtestOutcome>[] ProtestOutcomeOptions
    {
        get => _protestOutcomeOptions;
        set
        {
            if (Equals(_protestOutcomeOptions, value))
                return;

            _protestOutcomeOptions = value;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Raised by PaymentRefundedCommand through OnPaymentRefundedTapped; this page model leaves the
    /// response to subscribers.
    /// </summary>
    public event EventHandler PaymentRefundedTapped;

    public event EventHandler ProtestOutcomeTapped;
   
    private readonly IPriteDexApiClient _priteDexApiClient;

    public ProtestOutcomePageModel(IPriteDexApiClient priteDexApiClient, IUserManager userManager)
    {
        _priteDexApiClient = priteDexApiClient;

        // Offers two outcomes and two refund statuses. Text is what the user sees, and Value is
        // what SaveCommand sends.
        ProtestOutcomeOptions = new[]
        {
            new SelectListItem<PriteDexProtestOutcome>
            {
                Text = "Protest Successful",
                Value = PriteDexProtestOutcome.Successful
            },
            new SelectListItem<PriteDexProtestOutcome>
            {
                Text = "Protest Unsuccessful",
                Value = PriteDexProtestOutcome.Unsuccessful
            },
        };
        
        RefundOptions = new[]
        {
            new SelectListItem<PriteDexProtestRefundStatus>
            {
                Text = "No refund, protest was unsuccessful",
                Value = PriteDexProtestRefundStatus.NoRefund
            },
            new SelectListItem<PriteDexProtestRefundStatus>
            {
                Text = "Requires refund by Northwind Karting",
                Value = PriteDexProtestRefundStatus.RefundRequired
            },
        };
    }
    
    public ICommand SaveCommand => new RelayCommand(async () =>
    {
        // The RelayCommand has no CanExecute, so this check is the only gate. It also keeps the
        // request below from reading Value on a null selection.
        if (!CanSave)
            return;
        IsLoading = true;
        ErrorWrapper(async () =>
        {
            // The whole form goes in one request. ShowSuccessPopup is set only after the call
            // returns, so a call that throws skips it.
            await _priteDexApiClient.ProtestOutcomeAsync(new ProtestOutcomeRequest
            {
                Outcome = SelectedProtestOutcomeOption.Value,
                ProtestId = ProtestId,
                RefundStatus = SelectedRefundOption.Value,
                ClerkOfCourse = ClerkOfCourse, 
                CompetitorRepName = CompetitorRepName
            });
            ShowSuccessPopup = true;
        });
    });

    /// <summary>
    /// Example: with both options chosen but ClerkOfCourse set to "  ", this is false.
    /// CompetitorRepName is optional and is never checked.
    /// </summary>
    public bool CanSave => SelectedRefundOption != null && SelectedProtestOutcomeOption != null && !ClerkOfCourse.IsNullOrWhiteSpace();

    public ICommand PaymentRefundedCommand => new RelayCommand(() =>
    {
        OnPaymentRefundedTapped();
    });

    public void OnPaymentRefundedTapped()
    {
        // With no subscriber, the null-conditional call does nothing, so a tap has no effect until
        // something subscribes.
        PaymentRefundedTapped?.Invoke(this, EventArgs.Empty);
    }
    
    public ICommand ProtestOutcomeCommand => new RelayCommand(() =>
    {
        OnProtestOutcomeTapped();
    });

    /// <summary>
    /// Works the same way as OnPaymentRefundedTapped, but for ProtestOutcomeTapped.
    /// </summary>
    public void OnProtestOutcomeTapped()
    {
        ProtestOutcomeTapped?.Invoke(this, EventArgs.Empty);
    }
}

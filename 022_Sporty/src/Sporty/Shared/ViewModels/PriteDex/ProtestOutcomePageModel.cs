/*
 * Collects the outcome of a protest: success or failure, the refund handling, the clerk of course
 * and the competitor representative's name. These are sent with ProtestId to the API client. Both
 * choice lists are fixed in the constructor, and taps on those fields are handed to the view
 * through events. Only the setters for values that CanSave uses re-announce it, and SaveCommand
 * checks CanSave itself when it runs.
 */
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using GarmeRen.Models;
using Sporty.Shared.Managers;
using System;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class ProtestOutcomePageModel : SuccessPopupBaseModel
    {
        private LicenceResponse _licence; public LicenceResponse Licence
        {
            get => _licence; set
            {
                if (Equals(_licence, value))
                    return;
                _licence = value;
                OnPropertyChanged();
            }
        }

        private PriteDexRole _priteDexUserRole;
        /// <summary>
        /// The role is stored and announced, but nothing else in this class reads it.
        /// </summary>
        public PriteDexRole PriteDexUserRole { get => _priteDexUserRole; set { if (_priteDexUserRole == value) return; _priteDexUserRole = value; OnPropertyChanged(); } }

        /// <summary>
        /// Sent as the request's ProtestId. The class never checks it, so an unset value is sent as
        /// 0.
        /// </summary>
        private int _protestId; public int ProtestId { get => _protestId; set { if (_protestId == value) return; _protestId = value; OnPropertyChanged(); } }
        /// <summary>
        /// This name is optional: it is sent with the outcome but is not part of CanSave, so its
        /// setter does not re-announce CanSave.
        /// </summary>
        private string _competitorRepName; public string CompetitorRepName { get => _competitorRepName; set { if (string.Equals(_competitorRepName, value, StringComparison.Ordinal)) return; _competitorRepName = value; OnPropertyChanged(); } }
        private string _clerkOfCourse; public string ClerkOfCourse
        {
            get => _clerkOfCourse;
            set
            {
                if (string.Equals(_clerkOfCourse, value, StringComparison.Ordinal))
                    return;
                _clerkOfCourse = value;
                // CanSave requires a non-blank clerk of course, so every change re-announces it.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both the refund and outcome selections feed CanSave, so each of their setters
        /// re-announces it.
        /// </summary>
        private SelectListItem<PriteDexProtestRefundStatus> _selectedRefundOption; public SelectListItem<PriteDexProtestRefundStatus> SelectedRefundOption { get => _selectedRefundOption; set { if (Equals(_selectedRefundOption, value)) return; _selectedRefundOption = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(); } }
        private SelectListItem<PriteDexProtestRefundStatus>[] _refundOptions; public SelectListItem<PriteDexProtestRefundStatus>[] RefundOptions { get => _refundOptions; set { if (Equals(_refundOptions, value)) return; _refundOptions = value; OnPropertyChanged(); } }
        private SelectListItem<PriteDexProtestOutcome> _selectedProtestOutcomeOption; public SelectListItem<PriteDexProtestOutcome> SelectedProtestOutcomeOption { get => _selectedProtestOutcomeOption; set { if (Equals(_selectedProtestOutcomeOption, value)) return; _selectedProtestOutcomeOption = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(); } }
        private SelectListItem<PriteDexProtestOutcome>[] _protestOutcomeOptions; public SelectListItem<PriteDexProtestOutcome>[] ProtestOutcomeOptions { get => _protestOutcomeOptions; set { if (Equals(_protestOutcomeOptions, value)) return; _protestOutcomeOptions = value; OnPropertyChanged(); } }
        private readonly IPriteDexApiClient _priteDexApiClient;

        public event EventHandler PaymentRefundedTapped;
        public event EventHandler ProtestOutcomeTapped;

        public ProtestOutcomePageModel(IPriteDexApiClient priteDexApiClient, IUserManager userManager)
        {
            _priteDexApiClient = priteDexApiClient;
            // Exactly two outcomes, each pairing display text with an enum value.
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
                }
            };
            // The refund choice is independent of the outcome choice; nothing ties either refund
            // option to a particular outcome.
            RefundOptions = new[]
            {
                new SelectListItem<PriteDexProtestRefundStatus>
                {
                    Text = "No refund, protest was unsuccessful",
                    Value = PriteDexProtestRefundStatus.DeemedNotValid
                },
                new SelectListItem<PriteDexProtestRefundStatus>
                {
                    Text = "Requires refund by SELTABEX",
                    Value = PriteDexProtestRefundStatus.Processing
                }
            };
        }

        /// <summary>
        /// Declared without a can-execute function, so the command is always enabled and checks
        /// CanSave when executed instead.
        /// </summary>
        public Command SaveCommand => new Command(async () =>
        {
            // This check ensures both selections are non-null before their Value is read in the
            // request.
            if (!CanSave)
                return;
            IsLoading = true;
            ErrorWrapper(async () =>
            {
                await _priteDexApiClient.ProtestOutcomeAsync(new ProtestOutcomeRequest
                {
                    Outcome = SelectedProtestOutcomeOption.Value,
                    ProtestId = ProtestId,
                    RefundStatus = SelectedRefundOption.Value,
                    ClerkOfCourse = ClerkOfCourse,
                    CompetitorRepName = CompetitorRepName
                });
                // Reached only if ProtestOutcomeAsync completes without throwing.
                ShowSuccessPopup = true;
                OnSuccessPopup();
            });
        });

        /// <summary>
        /// For example, with an outcome and a refund chosen, a ClerkOfCourse of only spaces gives
        /// false, while any name with a non-whitespace character gives true.
        /// </summary>
        public bool CanSave => SelectedRefundOption != null && SelectedProtestOutcomeOption != null && !ClerkOfCourse.IsNullOrWhiteSpace();

        /// <summary>
        /// Each read builds a new Command that only raises PaymentRefundedTapped for the view to
        /// handle.
        /// </summary>
        public Command PaymentRefundedCommand => new Command(() => OnPaymentRefundedTapped());
        public void OnPaymentRefundedTapped() => PaymentRefundedTapped?.Invoke(this, EventArgs.Empty);

        public Command ProtestOutcomeCommand => new Command(() => OnProtestOutcomeTapped());
        public void OnProtestOutcomeTapped() => ProtestOutcomeTapped?.Invoke(this, EventArgs.Empty);
    }
}

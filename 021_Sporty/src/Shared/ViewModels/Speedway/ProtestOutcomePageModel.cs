/*
 * Backs a form that records the outcome of a speedway protest. The constructor fills two fixed
 * option lists, one for outcome and one for refund status. The page binds the two selections and
 * two name fields, and each of those setters also raises a CanSave change so the bound UI
 * re-evaluates it. SaveCommand checks CanSave and then sends one ProtestOutcomeRequest built from
 * those inputs and ProtestId, which callers must set. Two tap commands only raise events, leaving
 * their handling to subscribers.
 */
using System;
using System.Windows.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Speedway;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Speedway
{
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
                OnPropertyChanged(nameof(Licence));
            }
        }

        /// <summary>
        /// Nothing in this class assigns or reads this role; callers set it.
        /// </summary>
        private GarmeRen.Speedway.Enums.SpeedwayRole _speedwayUserRole;
        public GarmeRen.Speedway.Enums.SpeedwayRole SpeedwayUserRole
        {
            get => _speedwayUserRole;
            set
            {
                if (_speedwayUserRole == value)
                {
                    return;
                }

                _speedwayUserRole = value;
                OnPropertyChanged(nameof(SpeedwayUserRole));
            }
        }

        /// <summary>
        /// Sent unchanged in the save request, so it stays 0 if never assigned.
        /// </summary>
        private int _protestId;
        public int ProtestId
        {
            get => _protestId;
            set
            {
                if (_protestId == value)
                {
                    return;
                }

                _protestId = value;
                OnPropertyChanged(nameof(ProtestId));
            }
        }

        /// <summary>
        /// Raised by PaymentRefundedCommand and ProtestOutcomeCommand; this class does nothing else
        /// on those taps.
        /// </summary>
        public event EventHandler PaymentRefundedTapped;
        public event EventHandler ProtestOutcomeTapped;

        string _competitorRepName;

        public string CompetitorRepName
        {
            get => _competitorRepName;
            set
            {
                if (string.Equals(_competitorRepName, value))
                {
                    return;
                }

                _competitorRepName = value;
                // CanSave is computed, so each input it reads must raise its change notification.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(CompetitorRepName));
            }
        }

        string _clerkOfCourse;

        public string ClerkOfCourse
        {
            get => _clerkOfCourse;
            set
            {
                if (string.Equals(_clerkOfCourse, value))
                {
                    return;
                }

                _clerkOfCourse = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(ClerkOfCourse));
            }
        }

        /// <summary>
        /// Null until the user picks a refund status, which keeps CanSave false.
        /// </summary>
        SelectListItem<SpeedwayProtestRefundStatus> _selectedRefundOption;

        public SelectListItem<SpeedwayProtestRefundStatus> SelectedRefundOption
        {
            get => _selectedRefundOption;
            set
            {
                if (Equals(_selectedRefundOption, value))
                {
                    return;
                }

                _selectedRefundOption = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SelectedRefundOption));
            }
        }

        SelectListItem<SpeedwayProtestRefundStatus>[] _refundOptions;

        public SelectListItem<SpeedwayProtestRefundStatus>[] RefundOptions
        {
            get => _refundOptions;
            set
            {
                if (Equals(_refundOptions, value))
                {
                    return;
                }

                _refundOptions = value;
                OnPropertyChanged(nameof(RefundOptions));
            }
        }

        SelectListItem<SpeedwayProtestOutcome> _selectedProtestOutcomeOption;

        public SelectListItem<SpeedwayProtestOutcome> SelectedProtestOutcomeOption
        {
            get => _selectedProtestOutcomeOption;
            set
            {
                if (Equals(_selectedProtestOutcomeOption, value))
                {
                    return;
                }

                _selectedProtestOutcomeOption = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SelectedProtestOutcomeOption));
            }
        }

        SelectListItem<SpeedwayProtestOutcome>[] _protestOutcomeOptions;

        public SelectListItem<SpeedwayProtestOutcome>[] ProtestOutcomeOptions
        {
            get => _protestOutcomeOptions;
            set
            {
                if (Equals(_protestOutcomeOptions, value))
                {
                    return;
                }

                _protestOutcomeOptions = value;
                OnPropertyChanged(nameof(ProtestOutcomeOptions));
            }
        }

        readonly ISpeedwayApiClient _speedwayApiClient;

        public ProtestOutcomePageModel(ISpeedwayApiClient speedwayApiClient,IUserManager userManager)
        {
            _speedwayApiClient = speedwayApiClient;
            
            // Both option arrays are created once here, so a selection normally refers to one of
            // these instances.
            ProtestOutcomeOptions = new[]
            {
                new SelectListItem<SpeedwayProtestOutcome>()
                {
                    Text = "Protest Successful",
                    Value = SpeedwayProtestOutcome.Successful
                },
                new SelectListItem<SpeedwayProtestOutcome>()
                {
                    Text = "Protest Unsuccessful",
                    Value = SpeedwayProtestOutcome.Unsuccessful
                },
            };
            // Three refund statuses are offered, one for an unsuccessful protest and two for a
            // successful one.
            RefundOptions = new[]
            {
                new SelectListItem<SpeedwayProtestRefundStatus>()
                {
                    Text = "No, Protests was Unsuccessful",
                    Value = SpeedwayProtestRefundStatus.ProtestedUnsuccessful
                },
                 new SelectListItem<SpeedwayProtestRefundStatus>()
                {
                    Text = "No, paid via Card LORRIBEX Office to fix",
                    Value = SpeedwayProtestRefundStatus.PaidDirectLORRIBEX
                },
                new SelectListItem<SpeedwayProtestRefundStatus>()
                {
                    Text = "Yes, refunded the cash",
                    Value = SpeedwayProtestRefundStatus.Refunded
                }
               
            };
        }
        
        /// <summary>
        /// A RelayCommand built without a canExecute callback can always execute, so the CanSave
        /// check inside the body is what blocks an incomplete save.
        /// </summary>
        public System.Windows.Input.ICommand SaveCommand => new CommunityToolkit.Mvvm.Input.RelayCommand(
            async () =>
            {
                
                if (!CanSave)
                {
                    return;
                }

                // The loading flag is raised before the request starts.
                IsLoading = true;

                // The request and the popup run inside ErrorWrapper, so a failing call does not
                // reach the popup line.
                ErrorWrapper(async () =>
                {
                    await _speedwayApiClient.ProtestOutcomeAsync(new ProtestOutcomeRequest
                    {
                        Outcome = SelectedProtestOutcomeOption.Value,
                        ProtestId = ProtestId,
                        RefundStatus = SelectedRefundOption.Value,
                        ClerkOfCourse = ClerkOfCourse,
                        CompetitorRepName = CompetitorRepName
                    });

                    // Reached only after ProtestOutcomeAsync completes without throwing.
                    ShowSuccessPopup = true;
                });
            });

        /// <summary>
        /// For example, with both options chosen, ClerkOfCourse "A" and CompetitorRepName "  ", the
        /// result is false because a whitespace-only name fails IsNullOrWhiteSpace.
        /// </summary>
        public bool CanSave => SelectedRefundOption != null &&
                               SelectedProtestOutcomeOption != null &&
                               !ClerkOfCourse.IsNullOrWhiteSpace() && !CompetitorRepName.IsNullOrWhiteSpace();


        /// <summary>
        /// A new command instance is built on every read of this property.
        /// </summary>
        public System.Windows.Input.ICommand PaymentRefundedCommand => new CommunityToolkit.Mvvm.Input.RelayCommand(
            () =>
            {
                OnPaymentRefundedTapped();
            });

        /// <summary>
        /// Public, so it can also be called directly; with no subscribers the null-conditional call
        /// does nothing.
        /// </summary>
        public void OnPaymentRefundedTapped()
        {
            PaymentRefundedTapped?.Invoke(this, EventArgs.Empty);
        }

        public System.Windows.Input.ICommand ProtestOutcomeCommand => new CommunityToolkit.Mvvm.Input.RelayCommand(
            () =>
            {
                OnProtestOutcomeTapped();
            });

        public void OnProtestOutcomeTapped()
        {
            ProtestOutcomeTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}

/*
 * Collects a ruling on a protest and submits it. The constructor fills fixed lists of outcomes and
 * refund statuses, and ProtestId is set from outside. The user picks an option from each list and
 * enters two names. SaveCommand then sends everything in one ProtestOutcomeRequest, but only once
 * CanSave holds. Each input that CanSave reads raises a CanSave change when it changes, so a bound
 * save control tracks validity. The two tap commands only raise events and leave the response to
 * subscribers.
 */
using System;
using Humanizer;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Speedway;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Managers;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class ProtestOutcomePageModel : SuccessPopupBaseModel
    {
        private readonly ISpeedwayApiClient _speedwayApiClient;

        /// <summary>
        /// Stored and announced only; nothing else in this model reads it.
        /// </summary>
        private LicenceResponse licence;
        public LicenceResponse Licence
        {
            get => licence;
            set
            {
                if (Equals(licence, value))
                {
                    return;
                }

                licence = value;
                OnPropertyChanged(nameof(Licence));
            }
        }

        /// <summary>
        /// The role here has no derived flags, so only its own change is raised.
        /// </summary>
        private SpeedwayRole speedwayUserRole;
        public SpeedwayRole SpeedwayUserRole
        {
            get => speedwayUserRole;
            set
            {
                if (speedwayUserRole == value)
                {
                    return;
                }

                speedwayUserRole = value;
                OnPropertyChanged(nameof(SpeedwayUserRole));
            }
        }
        private int protestId;
        private string competitorRepName;
        private string clerkOfCourse;
        private SelectListItem<SpeedwayProtestRefundStatus> selectedRefundOption;
        private SelectListItem<SpeedwayProtestRefundStatus>[] refundOptions;
        private SelectListItem<SpeedwayProtestOutcome> selectedProtestOutcomeOption;
        private SelectListItem<SpeedwayProtestOutcome>[] protestOutcomeOptions;

        public int ProtestId
        {
            get => protestId;
            set
            {
                if (protestId == value)
                {
                    return;
                }

                protestId = value;
                OnPropertyChanged(nameof(ProtestId));
            }
        }

        public string CompetitorRepName
        {
            get => competitorRepName;
            set
            {
                // Ordinal comparison means a change in case alone, e.g. "smith" to "Smith", still
                // counts as a change and raises notifications.
                if (string.Equals(competitorRepName, value, StringComparison.Ordinal))
                {
                    return;
                }

                competitorRepName = value;
                // CanSave depends on this name, so its change is raised too and a bound save
                // control re-evaluates.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(CompetitorRepName));
            }
        }
        public string ClerkOfCourse
        {
            get => clerkOfCourse;
            set
            {
                if (string.Equals(clerkOfCourse, value, StringComparison.Ordinal))
                {
                    return;
                }

                clerkOfCourse = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(ClerkOfCourse));
            }
        }
        /// <summary>
        /// Raised by PaymentRefundedCommand through OnPaymentRefundedTapped; the model does nothing
        /// else on that tap.
        /// </summary>
        public event EventHandler PaymentRefundedTapped;

        public SelectListItem<SpeedwayProtestRefundStatus> SelectedRefundOption
        {
            get => selectedRefundOption;
            set
            {
                if (Equals(selectedRefundOption, value))
                {
                    return;
                }
                selectedRefundOption = value;
                // Picking or clearing a refund option changes CanSave; for example, setting it
                // back to null disables saving.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SelectedRefundOption));
            }
        }

        public SelectListItem<SpeedwayProtestRefundStatus>[] RefundOptions
        {
            get => refundOptions;
            set
            {
                if (Equals(refundOptions, value))
                {
                    return;
                }

                refundOptions = value;
                OnPropertyChanged(nameof(RefundOptions));
            }
        }

        public event EventHandler ProtestOutcomeTapped;

        public SelectListItem<SpeedwayProtestOutcome> SelectedProtestOutcomeOption
        {
            get => selectedProtestOutcomeOption;
            set
            {
                if (Equals(selectedProtestOutcomeOption, value))
                {
                    return;
                }

                selectedProtestOutcomeOption = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SelectedProtestOutcomeOption));
            }
        }

        public SelectListItem<SpeedwayProtestOutcome>[] ProtestOutcomeOptions
        {
            get => protestOutcomeOptions;
            set
            {
                if (Equals(protestOutcomeOptions, value))
                {
                    return;
                }

                protestOutcomeOptions = value;
                OnPropertyChanged(nameof(ProtestOutcomeOptions));
            }
        }

        public ProtestOutcomePageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
        {
            _speedwayApiClient = speedwayApiClient;
            // Two outcomes, mapped to Successful and Unsuccessful. Text is the label and Value is
            // what goes into the request.
            ProtestOutcomeOptions = new SelectListItem<SpeedwayProtestOutcome>[]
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
                }
            };
            // Three refund statuses. CanSave only needs a selection, so any refund choice can be
            // saved with either outcome.
            RefundOptions = new[]
            {
                new SelectListItem<SpeedwayProtestRefundStatus>()
                {
                    Text = "No, Protests was Unsuccessful",
                    Value = SpeedwayProtestRefundStatus.DidNotApply
                },
                new SelectListItem<SpeedwayProtestRefundStatus>()
                {
                    Text = "No, paid via Card Northfield Office to fix",
                    Value = SpeedwayProtestRefundStatus.PaidWithCard
                },
                new SelectListItem<SpeedwayProtestRefundStatus>()
                {
                    Text = "Yes, refunded the cash",
                    Value = SpeedwayProtestRefundStatus.Refunded
                }
            };
        }


        /// <summary>
        /// The CanSave guard stops an execute on an incomplete form from sending anything. It also
        /// means both selections read below are non-null.
        /// </summary>
        public Command SaveCommand => new Command(async () =>
        {
            if (!CanSave)
            {
                return;
            }
            IsLoading = true;
            ErrorWrapper(async () =>
            {
                // One request carries all five inputs, so the outcome, refund status and names are
                // submitted together for the given ProtestId.
                await _speedwayApiClient.ProtestOutcomeAsync(new ProtestOutcomeRequest()
                {
                    Outcome = SelectedProtestOutcomeOption.Value,
                    ProtestId = ProtestId,
                    RefundStatus = SelectedRefundOption.Value,
                    ClerkOfCourse = ClerkOfCourse,
                    CompetitorRepName = CompetitorRepName
                });
                // The success popup is reached only after the request returns without throwing.
                ShowSuccessPopup = true;
                OnSuccessPopup();

            });
        });

        /// <summary>
        /// True only when both selections are made and neither name is blank as judged by
        /// IsNullOrWhiteSpace. For example, both options picked with ClerkOfCourse still empty
        /// keeps it false.
        /// </summary>
        public bool CanSave =>
            SelectedRefundOption != null && SelectedProtestOutcomeOption != null &&
            !ClerkOfCourse.IsNullOrWhiteSpace() && !CompetitorRepName.IsNullOrWhiteSpace();
        public Command PaymentRefundedCommand => new Command(() =>
        {
            OnPaymentRefundedTapped();
        });
        /// <summary>
        /// Public, so the event can also be raised without the command. The null-conditional call
        /// makes this do nothing when there are no subscribers.
        /// </summary>
        public void OnPaymentRefundedTapped()
        {
            PaymentRefundedTapped?.Invoke(this, EventArgs.Empty);
        }
        public Command ProtestOutcomeCommand => new Command(() =>
        {
            OnProtestOutcomeTapped();
        });
        /// <summary>
        /// Works like OnPaymentRefundedTapped, but raises ProtestOutcomeTapped; it does nothing
        /// when no handler is attached.
        /// </summary>
        public void OnProtestOutcomeTapped()
        {
            ProtestOutcomeTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}

/*
 * Signs a licence holder in to a race meeting. The caller sets Licence and SelectedEvent, and
 * setting Licence also copies the licence's transponder number. IsCompetitor, read from the
 * licence, decides whether CanSubmit needs a Yes or No observation choice and a transponder
 * number. CheckSomethingCommand keeps that Yes/No pair exclusive. Every input setter re-raises
 * CanSubmit and SignInCommand. SignInCommand rechecks CanSubmit and connectivity, maps the licence
 * type, posts the sign-in and can then clear some licence issues before showing the success popup.
 */
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Constants;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Constants;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class SignInRaceMeetPageModel : MimevoBasePageModel
    {
        #region Implementation

        /// <summary>
        /// When true, SignInCommand clears, after signing in, each licence issue that can be
        /// cleared, needs no photo and has a non-blank gear warning comment.
        /// </summary>
        private bool _clearGearWarningComment;
        private LicenceResponse _licence;

        public SignInRaceMeetPageModel()
        {
            CheckConnectionOnAppearing = true;
        }

        #endregion

        #region Bind properties (Controls the data)

        public bool CanSubmit
        {
            get
            {
                // Non-competitors can always submit. A competitor with No checked and transponder
                // "123" can submit; with neither choice checked, or with a blank transponder, they
                // cannot.
                if (!IsCompetitor)
                {
                    return true;
                }

                return (ObservationRequiredNo || ObservationRequiredYes) && TransponderNumber.HasValue();
            }
        }

        /// <summary>
        /// The parameter names the property to set. The two branches set both flags, which keeps
        /// Yes and No exclusive, and any other string changes nothing.
        /// </summary>
        public Command<string> CheckSomethingCommand => new Command<string>(o =>
        {
            if (o == nameof(ObservationRequiredYes))
            {
                ObservationRequiredYes = true;
                ObservationRequiredNo = false;
            }

            if (o == nameof(ObservationRequiredNo))
            {
                ObservationRequiredYes = false;
                ObservationRequiredNo = true;
            }
        });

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
                // A new licence can change whether the holder is a competitor, so the dependent
                // submit state and command are re-raised.
                OnPropertyChanged(nameof(IsCompetitor));
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(Licence));

                // Overwrites any transponder already entered with the licence's value; that setter
                // raises CanSubmit again.
                TransponderNumber = value.TransponderNumber;
            }
        }

        /// <summary>
        /// Reads through Licence, so Licence must be set before this or CanSubmit is evaluated.
        /// </summary>
        public bool IsCompetitor => Licence.IsCurrentlyDriver;

        private MimevoEvent _selectedEvent;

        public MimevoEvent SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value))
                {
                    return;
                }

                _selectedEvent = value;
                OnPropertyChanged(nameof(SelectedEvent));
            }
        }

        private bool _observationRequiredYes;

        public bool ObservationRequiredYes
        {
            get => _observationRequiredYes;
            set
            {
                if (_observationRequiredYes == value)
                {
                    return;
                }

                _observationRequiredYes = value;
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(ObservationRequiredYes));
            }
        }

        private bool _observationRequiredNo;

        public bool ObservationRequiredNo
        {
            get => _observationRequiredNo;
            set
            {
                if (_observationRequiredNo == value)
                {
                    return;
                }

                _observationRequiredNo = value;
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(ObservationRequiredNo));
            }
        }

        private string _transponderNumber;

        public string TransponderNumber
        {
            get => _transponderNumber;
            set
            {
                // Uses ordinal comparison, so "ab1" and "AB1" count as different and still raise
                // the notifications.
                if (string.Equals(_transponderNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _transponderNumber = value;
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(TransponderNumber));
            }
        }

        #endregion

        #region Bind commands (Controls the UI)

        public ICommand SignInCommand => new AsyncCommand(async () =>
        {
            // Checked again inside the command because it can be invoked without the binding's
            // CanExecute gate.
            if (!CanSubmit)
            {
                return;
            }

            // This check comes before IsLoading is set, so an offline early return leaves the
            // loading state unchanged.
            if (await IsOfflineOrHasPoorConnectionWithMessage("You must be online to complete this action"))
            {
                return;
            }

            IsLoading = true;

            try
            {

                // Maps the licence enum to the sign-in enum; any value other than Driver or
                // SupportPersonnel, including undefined values, becomes Unknown.
                MotorsportSigninLicenceType type;
                switch (Licence.LicenceType)
                {
                    case MotorsportLicenceTypeEnum.Unknown:
                        type = MotorsportSigninLicenceType.Unknown;
                        break;
                    case MotorsportLicenceTypeEnum.Driver:
                        type = MotorsportSigninLicenceType.Driver;
                        break;
                    case MotorsportLicenceTypeEnum.SupportPersonnel:
                        type = MotorsportSigninLicenceType.SupportPersonnel;
                        break;
                    default:
                        type = MotorsportSigninLicenceType.Unknown;
                        break;
                }

                // ObservationRequest carries only the Yes flag, so both No and no choice send
                // false.
                var request = new SignInRequest
                {
                    LicenceId = Licence.Id,
                    EventId = SelectedEvent.Id,
                    TransponderNumber = TransponderNumber,
                    LicenceType = type,
                    ObservationRequest = ObservationRequiredYes
                };
                
                await MimevoApiClient.SignInAsync(request);

                if (_clearGearWarningComment)
                {
                    // Only issues that need no photo are selected, which is why an empty photo
                    // list is sent for each one below.
                    var toClear = Licence.Issues
                        .Where(x => x.CanBeCleared && !x.RequiresPhoto && !x.GearWarningComment.IsNullOrWhiteSpace())
                        .ToArray();

                    foreach (var issue in toClear)
                    {
                        // Issues are cleared one at a time after sign-in has succeeded; if one
                        // call throws, sign-in and any earlier clears remain in place and the
                        // catch shows a toast.
                        await MimevoApiClient.ClearIssueAsync(new ClearIssueRequest
                        {
                            IssueId = issue.Id,
                            Photos = new List<byte[]>(),
                            Type = issue.Type,
                            LicenceId = Licence.Id
                        });
                    }
                }
                
                // IsLoading is reset only in the catch blocks, so after success the command stays
                // unable to execute.
                ShowSuccessPopup = true;
            }
            catch (Flurl.Http.FlurlHttpException e)
            {
                IsLoading = false;
                DialogService.Toast(e.Message, true);
            }
            catch (Exception)
            {
                IsLoading = false;
                DialogService.Toast("There was an issue. Please try again.", true);
            }
        }, () => CanSubmit && !IsLoading);

        #endregion
    }
}

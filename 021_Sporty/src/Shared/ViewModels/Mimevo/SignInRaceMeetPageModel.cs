/*
 * Signs a licence holder in to a selected race event. The page takes a Licence and a
 * SelectedEvent, collects the observation, safety-audit, upgrade and logbook answers, and sends
 * them through IMimevoFormService.SignInAsync. For a competition licence, CanSave holds the
 * command back until both yes/no answers are chosen, plus an upgrade type when observation is
 * wanted. Other licences can sign in at once. Each setter that feeds CanSave raises change notices
 * for CanSave and SignInCommand so the bound button is re-queried. After sign-in the command may
 * clear gear-warning issues, then sets ShowSuccessPopup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Dispatching;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo.Base;
using FormResponse = Sporty.Api.Officials.Response.FormResponse;
using LicenceResponse = Sporty.Api.Mimevo.Response.LicenceResponse;
using MimevoEvent = Sporty.Shared.Dal.PersistenceModels.Mimevo.MimevoEvent;

namespace Sporty.Shared.ViewModels.Mimevo;

public class SignInRaceMeetPageModel : MimevoBasePageModel
{
  private readonly ILogger<SignInRaceMeetPageModel> _logger;
  private readonly IMimevoFormService _formService;
  private bool _clearGearWarningComment;
  
  public SignInRaceMeetPageModel(ILogger<SignInRaceMeetPageModel> logger, IMimevoFormService formService)
  {
    _logger = logger;
    _formService = formService;
    CheckConnectionOnAppearing = true;
    // The values are the strings "0" to "8", and sign-in turns the chosen one into an int with
    // ToInt, so "C1 to C2" is sent as 3.
    UpgradeTypes = new ObservableCollection<SelectListItem<string>>(
    [
      new SelectListItem<string>("Junior", "0"),
      new SelectListItem<string>("M Grade to C1 (Junior)", "1"),
      new SelectListItem<string>("M Grade to R1 (Junior)", "2"),
      new SelectListItem<string>("C1 to C2", "3"),
      new SelectListItem<string>("C2 to Int D-C", "4"),
      new SelectListItem<string>("Int D-C to C-C", "5"),
      new SelectListItem<string>("R1 to R2", "6"),
      new SelectListItem<string>("R2 to Int D-R", "7"),
      new SelectListItem<string>("Int D-R to C-R", "8")
    ]);
  }
  
  public new bool CanSave
  {
    get
    {
      // A licence that is not a competition licence can always be saved, whatever the questions
      // hold.
      if (!IsCompetition) return true;

      // Both nullable answers must be chosen. For example, observation true, safety audit false
      // and no upgrade type gives false, and picking "R1 to R2" makes it true. Observation false
      // passes without an upgrade type.
      bool result = ObservationRequired != null &&
                    SafetyAuditRequired != null &&
                    ((ObservationRequired.Value && UpgradeType != null) ||
                     ObservationRequired == false);

      return result;
    }
  }

  private LicenceResponse? _licence;
  public LicenceResponse? Licence
  {
    get => _licence;
    set
    {
      if (Equals(_licence, value))
      {
        return;
      }

      _licence = value;

      // Notices go out before the fields change. Assigning a licence copies its transponder and
      // licence numbers into the editable fields, replacing anything typed there.
      OnPropertyChanged(nameof(IsCompetition));
      OnPropertyChanged(nameof(CanSave));
      OnPropertyChanged(nameof(SignInCommand));
      OnPropertyChanged(nameof(Licence));

      TransponderNumber = value.TransponderNumber;
      LicenceNumber = value.LicenceNumber;
    }
  }

  /// <summary>
  /// Licence must be set before this or CanSave is read.
  /// </summary>
  public bool IsCompetition => Licence!.IsCompetitionLicence;

  private MimevoEvent? _selectedEvent;
  public MimevoEvent? SelectedEvent
  {
    get => _selectedEvent;
    set
    {
      if (Equals(_selectedEvent, value))
      {
        return;
      }

      _selectedEvent = value;
      OnPropertyChanged();
    }
  }

  private bool? _observationRequired;
  /// <summary>
  /// This hides the base member, so CanSave and the sign-in request read this field.
  /// </summary>
  public new bool? ObservationRequired
  {
    get => _observationRequired;
    set
    {
      if (_observationRequired == value)
      {
        return;
      }

      _observationRequired = value;

      OnPropertyChanged(nameof(CanSave));
      OnPropertyChanged(nameof(SignInCommand));
      OnPropertyChanged(nameof(ShowUpgradeType));
      OnPropertyChanged(nameof(ObservationRequired));
    }
  }

  /// <summary>
  /// An unanswered observation question counts as no, which keeps the upgrade picker hidden.
  /// </summary>
  public bool ShowUpgradeType => ObservationRequired ?? false;

  private string? _transponderNumber;
  public string TransponderNumber
  {
    get => _transponderNumber;
    set
    {
      if (string.Equals(_transponderNumber, value, StringComparison.Ordinal))
      {
        return;
      }

      _transponderNumber = value;
      OnPropertyChanged();
    }
  }
  
  private string? _licenceNumber;
  public string LicenceNumber
  {
    get => _licenceNumber;
    set
    {
      if (string.Equals(_licenceNumber, value, StringComparison.Ordinal))
      {
        return;
      }

      _licenceNumber = value;
      OnPropertyChanged();
    }
  }

  /// <summary>
  /// Each read builds a new AsyncRelayCommand whose canExecute uses CanSave and IsLoading. The
  /// OnPropertyChanged(nameof(SignInCommand)) calls make the view fetch a fresh instance so the
  /// button state follows the inputs.
  /// </summary>
  public ICommand SignInCommand => new AsyncRelayCommand(async () =>
  {
    // Checking again inside the body stops a run if the state changed after the button was
    // enabled, including a second tap while loading.
    if (CanSave && !IsLoading)
    {
      IsLoading = true;

      try
      {
        MotorsportSigninLicenceType licenceType;
        // Competition and Sporting map to the matching sign-in type, and any other licence type
        // maps to None.
        switch (Licence.LicenceType)
        {
          case MotorsportLicenceTypeEnum.Competition:
            licenceType = MotorsportSigninLicenceType.Competition;
            break;
          case MotorsportLicenceTypeEnum.Sporting:
            licenceType = MotorsportSigninLicenceType.Sporting;
            break;
          default:
            licenceType = MotorsportSigninLicenceType.None;
            break;
        }

        // SelectedEvent must be set. Unanswered yes/no questions are sent as false, and with no
        // upgrade type the field is sent as null.
        await _formService.SignInAsync(new SignInRequest
        {
          LicenceId = Licence.Id,
          EventId = SelectedEvent!.Id,
          TransponderNumber = TransponderNumber,
          LicenceType = licenceType,
          ObservationRequest = ObservationRequired ?? false,
          SafetyAuditRequired = SafetyAuditRequired ?? false,
          LogbookNumber = LogbookNumber,
          UpgradeType = UpgradeType is null ? null : UpgradeType!.Value.ToInt()
        });
        
        if(_clearGearWarningComment)
        {
          // Only issues that can be cleared, need no photo and carry a non-blank gear warning
          // comment are picked. ToArray snapshots them before the awaits, and each one is cleared
          // in turn with an empty photo list.
          var issuesToClear = Licence.Issues.Where(x => x.CanBeCleared && !x.RequiresPhoto && !x.GearWarningComment.IsNullOrWhiteSpace()).ToArray();
          foreach(var issue in issuesToClear)
          {
            await _formService.ClearIssueAsync(new ClearIssueRequest{
              IssueId = issue.Id,
              Photos = new List<byte[]>(),
              Type = issue.Type,
              LicenceId = Licence.Id
            });
          }
        }
        
        ShowSuccessPopup = true;
      }
      catch (FlurlHttpException ex)
      {
        // The toast shows the server's response body with quotes stripped, or the exception
        // message when that yields null.
        var str = (await ex.GetResponseStringAsync()).RemoveStringQuotes() ?? ex.Message;
        IsLoading = false;
        _logger.LogError(ex, "Flurl exception when signing in");
        DialogService.Toast(str, true);
      }
      catch (Exception ex)
      {
        // Any other failure shows a generic retry message, and the details go only to the log.
        IsLoading = false;
        _logger.LogError(ex, "Error signing in");
        DialogService.Toast("There was an issue. Please try again.", true);
      }
    }
  }, () => CanSave && !IsLoading);

  private string? _logbookNumber;
  public string? LogbookNumber
  {
    get => _logbookNumber;
    set
    {
      if (string.Equals(_logbookNumber, value, StringComparison.Ordinal))
      {
        return;
      }

      _logbookNumber = value;
      OnPropertyChanged();
    }
  }

  private bool? _safetyAuditRequired;
  public bool? SafetyAuditRequired
  {
    get => _safetyAuditRequired;
    set
    {
      if (_safetyAuditRequired == value)
      {
        return;
      }

      _safetyAuditRequired = value;

      OnPropertyChanged(nameof(CanSave));
      OnPropertyChanged(nameof(SignInCommand));
      OnPropertyChanged();
    }
  }
  
  public ObservableCollection<SelectListItem<string>> UpgradeTypes { get; }

  private SelectListItem<string>? _upgradeType;
  public SelectListItem<string>? UpgradeType
  {
    get => _upgradeType;
    set
    {
      if (Equals(_upgradeType, value))
      {
        return;
      }

      _upgradeType = value;

      OnPropertyChanged(nameof(CanSave));
      OnPropertyChanged(nameof(SignInCommand));
      OnPropertyChanged();
    }
  }
}

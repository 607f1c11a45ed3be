/*
 * Backs a sign-up form whose text fields are bindable properties that raise a change notification
 * only when the value really changes, compared ordinally. CheckUserNameAsync asks the officials
 * API whether Username is free and shows the reply through UsernameError and IsUsernameTaken.
 * RegisterUserCommand runs Validate, checks uniqueness again, sends a RegisterRequest, stores the
 * credentials in EventBag and pops the page. The API's uniqueness reply is a string: "true" means
 * free, and any other text is treated as the error message to show.
 */
using System.Windows.Input;
using Flurl.Http;
using Sporty.Api.Officials;
using Sporty.Api.Officials.Request;
using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using CommunityToolkit.Mvvm.Input;

namespace Sporty.Shared.ViewModels;

public class RegisterUserPageModel : BasePageModel
{
    private readonly OfficialsApiClient _apiClient;

    private string _firstName;
    private string _lastName;
    private string _username;
    private bool _isUsernameTaken;
    private string _usernameError;
    private string _email;
    private string _password;
    private string _passwordConfirm;

    public string FirstName
    {
        get => _firstName; 
        set
        {
            // Setting the same value again is a no-op, so bindings that write back the value they
            // just read do not start a notification loop; the other setters follow the same
            // pattern.
            if (string.Equals(_firstName, value, StringComparison.Ordinal)) return;
            _firstName = value;
            OnPropertyChanged();
        }
    }

    public string LastName
    {
        get => _lastName;
        set
        {
            if (string.Equals(_lastName, value, StringComparison.Ordinal)) return;
            _lastName = value;
            OnPropertyChanged();
        }
    }

    public string Username
    {
        get => _username;
        set
        {
            if (string.Equals(_username, value, StringComparison.Ordinal)) return;
            _username = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Set together with UsernameError by CheckUserNameAsync, so a view can flag the field and show
    /// the server's text.
    /// </summary>
    public bool IsUsernameTaken
    {
        get => _isUsernameTaken;
        set
        {
            if (_isUsernameTaken == value) return;
            _isUsernameTaken = value;
            OnPropertyChanged();
        }
    }

    public string UsernameError
    {
        get => _usernameError;
        set
        {
            if (string.Equals(_usernameError, value, StringComparison.Ordinal)) return;
            _usernameError = value;
            OnPropertyChanged();
        }
    }

    public string Email
    {
        get => _email;
        set
        {
            if (string.Equals(_email, value, StringComparison.Ordinal)) return;
            _email = value;
            OnPropertyChanged();
        }
    }

    public string Password
    {
        get => _password;
        set
        {
            if (string.Equals(_password, value, StringComparison.Ordinal)) return;
            _password = value;
            OnPropertyChanged();
        }
    }

    public string PasswordConfirm
    {
        get => _passwordConfirm;
        set
        {
            if (string.Equals(_passwordConfirm, value, StringComparison.Ordinal)) return;
            _passwordConfirm = value;
            OnPropertyChanged();
        }
    }

    public RegisterUserPageModel(OfficialsApiClient apiClient)
    {
        _apiClient = apiClient;
    }
    
    /// <summary>
    /// Blank usernames are not sent. Both error properties are cleared before the await, so no
    /// stale error stays on screen while the request is pending. Example: a reply of "Username
    /// already exists" sets UsernameError to that text and IsUsernameTaken to true.
    /// </summary>
    public async Task CheckUserNameAsync()
    {
        if (Username.IsNullOrWhiteSpace()) return;
        
        //reset
        UsernameError = null;
        IsUsernameTaken = false;
        
        var result = await _apiClient.IsUserNameUniqueAsync(Username);

        if (result.EqualsAny("true"))
        {
            return;
        }

        UsernameError = result;
        IsUsernameTaken = true;
    }
  
    /// <summary>
    /// Every read of this property creates a new command. Validation failures are shown as one
    /// toast with the messages joined by CRLF, before any network call and before IsLoading is set.
    /// </summary>
    public ICommand RegisterUserCommand => new AsyncRelayCommand(async () =>
    {
        var valid = Validate();

        if (!valid.Item1)
        {
            DialogService.Toast(string.Join("\r\n", valid.Item2), true);
            return;
        }
        
        IsLoading = true;
        
        try
        {
            // Uniqueness is checked again here because Username may have changed since
            // CheckUserNameAsync ran, or that check may never have run.
            var resultString = await _apiClient.IsUserNameUniqueAsync(Username);


            if (!resultString.EqualsAny("true"))
            {
                DialogService.Toast(resultString, true);
                return;
            }


            var request = new RegisterRequest()
            {
                FirstName = FirstName,
                LastName = LastName,
                Username = Username,
                Password = Password,
                Email = Email
            };

            // If registration throws, the catch blocks below show the message, EventBag stays
            // unfilled and the page stays open.
            await _apiClient.RegisterAsync(request);
            
            DialogService.Toast("Your registration was successful. You will now be signed in.");

            // The credentials are left under the keys "username" and "password" for whatever reads
            // this bag after the pop.
            EventBag.Add("username", Username);
            EventBag.Add("password", Password);

            await NavigationService.PopAsync();
        }
        catch (FlurlHttpException fhEx)
        {
            await fhEx.GetResponseStringAsync();
            DialogService.Toast(fhEx.Message, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message,true);
        }
        finally
        {
            // Runs on success, on the early return for a taken name and after any exception, so
            // the loading state is always cleared once it has been set.
            IsLoading = false;
        }
    });

    public ICommand CancelCommand => new AsyncRelayCommand(async () =>
    {
        await NavigationService.PopAsync();
    });
    
    /// <summary>
    /// Starts as an empty instance so the command can Add to it without any setup; the setter can
    /// replace it with another bag.
    /// </summary>
    private EventBag _eventBag = new ();
    
    public EventBag EventBag
    {
        get => _eventBag;
        set
        {
            if (Equals(_eventBag,value)) return;

            _eventBag = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Runs every check instead of stopping at the first, so all problems are reported together.
    /// Example: with only FirstName filled in, five messages are returned and Item1 is false; the
    /// mismatch check is skipped because both passwords are blank.
    /// </summary>
    public (bool, string[]) Validate()
    {
        var msgs = new List<string>();
        
        if (FirstName.IsNullOrWhiteSpace())
        {
            msgs.Add("First name is required");
        }
        
        if (LastName.IsNullOrWhiteSpace())
        {
            msgs.Add("Last name is required");
        }
        
        if (Username.IsNullOrWhiteSpace())
        {
            msgs.Add("Username is required");
        }
        
        if (Email.IsNullOrWhiteSpace())
        {
            msgs.Add("Email address is required");
        }
        
        if (Password.IsNullOrWhiteSpace())
        {
            msgs.Add("Password is required");
        }
        
        if (PasswordConfirm.IsNullOrWhiteSpace())
        {
            msgs.Add("Confirm password is required");
        }
        
        // The mismatch is reported only when both passwords are filled in, so blank fields produce
        // only the "required" messages. Comparison is ordinal and case-sensitive, so "Pass" and
        // "pass" count as different.
        if (!PasswordConfirm.IsNullOrWhiteSpace() && !Password.IsNullOrWhiteSpace() && Password != PasswordConfirm)
        {
            msgs.Add("Passwords do not match");
        }

        return (msgs.Count == 0, msgs.ToArray());
    }

    public void AutoCompleteUserName()
    {
        if (Username.IsNullOrWhiteSpace() && Email.HasValue())
        {
            Username = Email;
        }
    }

}

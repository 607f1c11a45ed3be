/*
 * Adds a class to a licence. On appearing it fetches the classes available for Licence.Id. The
 * user picks one, and SaveCommand posts it and pops back after an alert about paying the class
 * fees. Licence must be set before the page appears, since both the fetch and the save use its Id.
 */
using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;

namespace Sporty.Shared.ViewModels.Speedway;

public class AddClassPageModel : BasePageModel
{
    private readonly ISpeedwayApiClient _apiClient;

    public AddClassPageModel(ISpeedwayApiClient apiClient)
    {
        _apiClient = apiClient;
    }

    private LicenceClass[] _classes;
    public LicenceClass[] Classes
    {
        get => _classes;
        set
        {
            if (Equals(_classes, value))
                return;

            _classes = value;
            OnPropertyChanged(nameof(Classes));
        }
    }

    private Api.Speedway.Response.LicenceResponse _licence;

    public Api.Speedway.Response.LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
                return;

            _licence = value;
            OnPropertyChanged(nameof(Licence));
        }
    }

    public override void OnAppearing()
    {
        base.OnAppearing();
        IsLoading = true;
        // The fetch runs through the base ErrorWrapper, and Classes is assigned only once the
        // response arrives.
        ErrorWrapper(async () =>
        {
            var classes = await _apiClient.MyAvailableClassesAsync(Licence.Id);
            Classes = classes.Classes;
        });
    }

    /// <summary>
    /// Raised from the SelectedClass setter, so the save button follows the selection.
    /// </summary>
    public bool CanSave => SelectedClass != null;

    private LicenceClass _selectedClass;
    public LicenceClass SelectedClass {
        get => _selectedClass;
        set {
            if(Equals(_selectedClass, value))
                return;
            _selectedClass = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    public event EventHandler ClassTapped;

    public ICommand ClassTappedCommand => new RelayCommand(() => OnClassTapped());
    /// <summary>
    /// The null guard toasts a message instead of posting without a class.
    /// </summary>
    public ICommand SaveCommand => new RelayCommand(async () =>
    {
        if (SelectedClass == null)
        {
            DialogService.Toast("Please select a class", true);
            return;
        }
        
        IsLoading = true;

        try
        {
            await _apiClient.AddClassAsync(Licence.Id, SelectedClass.Id);
            
            await DialogService.AlertAsync("Class Added", "Your new class has been added. Please click the yellow traffic light on the next page to pay the class fees.", "OK");

            // The selection is cleared before leaving, so CanSave turns false.
            SelectedClass = null;
            await NavigationService.PopAsync(true);
        }
        catch (FlurlHttpException e)
        {
            var message = e.Message;
            // For a 400 status the server's response body is shown instead of the exception
            // message.
            if (e.StatusCode == 400) message = await e.GetResponseStringAsync();
            DialogService.Toast(message, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
        finally
        {
            // IsLoading is reset on success, on failure and after the pop.
            IsLoading = false;
        }
    });

    public void OnClassTapped()
    {
        this.ClassTapped?.Invoke(this, EventArgs.Empty);
    }
}

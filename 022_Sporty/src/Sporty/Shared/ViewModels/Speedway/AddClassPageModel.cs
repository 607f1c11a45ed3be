/*
 * Lets a licence holder choose one extra class for their licence and submit it. The caller sets
 * Licence before OnAppearing, which fetches the classes that licence can still add. SelectedClass
 * drives CanSave. SaveCommand sends the licence and class ids, clears the selection and pops the
 * page, and shows any error as a toast.
 */
namespace Sporty.Shared.ViewModels.Speedway;

using System;
using System.Windows.Input;
using Flurl.Http;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Response;
using Sporty.Api.Speedway;
using Xamarin.Forms;

public class AddClassPageModel : BasePageModel
{
    private readonly ISpeedwayApiClient _apiClient;
    private LicenceClass[] _classes;
    private LicenceResponse _licence;
    private LicenceClass _selectedClass;

    public AddClassPageModel(ISpeedwayApiClient apiClient)
    {
        _apiClient = apiClient;
    }

    public LicenceClass[] Classes
    {
        get { return _classes; }
        set
        {
            if (Equals(_classes, value)) return;
            _classes = value;
            OnPropertyChanged(nameof(Classes));
        }
    }

    public LicenceResponse Licence
    {
        get { return _licence; }
        set
        {
            if (Equals(_licence, value)) return;
            _licence = value;
            OnPropertyChanged(nameof(Licence));
        }
    }


    public override void OnAppearing()
    {
        base.OnAppearing();
        IsLoading = true;

        // The fetch runs through ErrorWrapper instead of a local try/catch.
        ErrorWrapper(async () =>
        {
            // Replaces the whole list with the response's Classes array for this licence's id.
            Classes = (await _apiClient.MyAvailableClassesAsync(Licence.Id)).Classes;
        });
    }

    public bool CanSave => SelectedClass != null;

    public LicenceClass SelectedClass
    {
        get { return _selectedClass; }
        set
        {
            if (Equals(_selectedClass, value)) return;
            _selectedClass = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SelectedClass));
        }
    }

    public event EventHandler ClassTapped;

    public ICommand ClassTappedCommand => new Command(() => { OnClassTapped(); });

    public Command CancelCommand => new Command(async () => { await NavigationService.PopAsync(); });

    public Command SaveCommand => new Command(async () =>
    {
        // Guards against the command running when no class is selected, even though CanSave
        // already reflects this.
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
            // Setting null also raises CanSave as false before the page pops.
            SelectedClass = null;
            await NavigationService.PopAsync();
        }
        catch (FlurlHttpException mimevoFlurlException)
        {
            var error = mimevoFlurlException.Message;
            // A 400 response's body text is shown instead of the generic exception message.
            if (mimevoFlurlException.StatusCode == 400)
            {
                error = await mimevoFlurlException.GetResponseStringAsync();
            }

            DialogService.Toast(error, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
        finally
        {
            // Resets the loading flag on success and on both error paths.
            IsLoading = false;
        }
    });

    public void OnClassTapped()
    {
        ClassTapped?.Invoke(this, EventArgs.Empty);
    }
}

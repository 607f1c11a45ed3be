/*
 * Builds a XAML content page, logging any markup-loading failure to the console before rethrowing
 * it.
 */
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class VehicleCviPage : ContentPage
{
    public VehicleCviPage()
    {
        try
        {
            InitializeComponent();
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
            // A bare throw keeps the original stack trace for the caller.
            throw;
        }
    }
}

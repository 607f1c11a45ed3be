/*
 * MAUI page that, each time it appears, hooks its AddClassPageModel's ClassTapped event; on a tap
 * it calls ClassPicker.FocusFix and may default the selection.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.ViewModels.PriteDex;
using System.Linq;

namespace Sporty.Shared.Pages.PriteDex;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AddClassPage : ContentPage
{
    public AddClassPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (BindingContext is AddClassPageModel pm)
        {
            // Removing the handler before adding it keeps exactly one subscription when the page
            // appears repeatedly, so one tap is never handled twice.
            pm.ClassTapped -= PmOnClassTapped;
            pm.ClassTapped += PmOnClassTapped;
        }
    }

    private void PmOnClassTapped(object sender, System.EventArgs e)
    {
        ClassPicker.FocusFix();
        if (BindingContext is AddClassPageModel pm)
        {
            // Preselects the first class when none is chosen yet; stays null when Classes is empty.
            if (pm.SelectedClass == null)
                pm.SelectedClass = pm.Classes.FirstOrDefault();
        }
    }
}

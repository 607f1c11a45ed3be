/*
 * Re-measures the Scroll element whenever the form loads or changes section, so the layout fits
 * the new content.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleTechnicalInspectionPage : Microsoft.Maui.Controls.ContentPage
{
    public VehicleTechnicalInspectionPage()
    {
        // Builds the XAML elements, Scroll included, before either handler can use them.
        InitializeComponent();
    }

    private void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
    {
        Scroll.InvalidateMeasure();
    }

    private void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
    {
        Scroll.InvalidateMeasure();
    }
}

/*
 * Page code-behind whose form-load and section-change handlers make the Scroll view remeasure, so
 * its scrollable extent follows the form's new content size.
 */
using Microsoft.Maui;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics.Converters;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class VehicleLogIssuePage : ContentPage
{
    public VehicleLogIssuePage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Without remeasuring, Scroll could keep the height it measured before the form filled in.
    /// </summary>
    private void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
    {
        ((IView)Scroll).InvalidateMeasure();
    }

    /// <summary>
    /// Switching sections changes the content height, so this repeats the load handler's remeasure.
    /// </summary>
    private void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
    {
        ((IView)Scroll).InvalidateMeasure();
    }
}

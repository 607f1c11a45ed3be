/*
 * Code-behind for a page whose handlers for a dynamic form's load and section-change events both
 * make Scroll recompute its measured size.
 */
using Sporty.Maui.ViewModels.Mimevo;
using Sporty.Shared.Views;
using Sporty.Shared.Views.DynamicForms;
using Sporty.Shared.Views.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class AddCheckResultPage
{
    public AddCheckResultPage()
    {
        InitializeComponent();
    }

    private void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
    {
        // Loaded form content can change Scroll's needed size, so its cached measurement is
        // invalidated.
        Scroll.InvalidateMeasure();
    }

    private void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
    {
        Scroll.InvalidateMeasure();
    }
}

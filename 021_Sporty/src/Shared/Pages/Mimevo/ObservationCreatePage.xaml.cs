/*
 * Re-measures the Scroll view whenever the dynamic form loads or changes section, so the
 * scrollable area matches the form's new content.
 */
namespace Sporty.Shared.Pages.Mimevo;

public partial class ObservationCreatePage : ContentPage
{
    public ObservationCreatePage()
    {
        InitializeComponent();
    }

    private void SinglePageDynamicForm_OnFormLoaded(object? sender, EventArgs e)
    {
        ((IView)Scroll).InvalidateMeasure();
    }

    private void SinglePageDynamicForm_OnSectionChanged(object? sender, EventArgs e)
    {
        ((IView)Scroll).InvalidateMeasure();
    }
}

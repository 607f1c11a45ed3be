/*
 * Page code-behind that makes its Scroll element re-measure whenever the single-page form loads or
 * changes section.
 */
namespace Sporty.Maui.Pages.Mimevo;

public partial class DynamicFormPage
{
    public DynamicFormPage()
    {
        InitializeComponent();
    }

    private void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs sub)
    {
        // Invalidating the measure prompts a new layout pass for Scroll after the form's content
        // is loaded.
        Scroll.InvalidateMeasure();
    }

    private void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
    {
        Scroll.InvalidateMeasure();
    }
}

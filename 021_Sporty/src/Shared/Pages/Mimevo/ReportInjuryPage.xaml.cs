/*
 * Page code-behind that re-measures the Scroll container when its dynamic form loads or changes
 * section.
 */
namespace Sporty.Shared.Pages.Mimevo;

public partial class ReportInjuryPage
{
    public ReportInjuryPage()
    {
        InitializeComponent();
    }

    private void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
    {
        // Form content may resize, so Scroll must re-measure.
        Scroll.InvalidateMeasure();
    }

    private void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
    {
        Scroll.InvalidateMeasure();
    }
}

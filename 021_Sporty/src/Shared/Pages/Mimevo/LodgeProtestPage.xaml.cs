/*
 * Page code-behind that makes the Scroll view re-measure whenever its dynamic form loads or
 * changes section.
 */
namespace Sporty.Shared.Pages.Mimevo;

public partial class LodgeProtestPage
{
    public LodgeProtestPage()
    {
        InitializeComponent();
    }

    private void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
    {
        ((IView)Scroll).InvalidateMeasure();
    }

    /// <summary>
    /// A new section can change the content height, so the scroll extent is recomputed.
    /// </summary>
    private void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
    {
        ((IView)Scroll).InvalidateMeasure();
    }
}

/*
 * Code-behind that makes the scroll view remeasure whenever the dynamic form loads or changes
 * section.
 */
namespace Sporty.Shared.Pages.Mimevo;

public partial class SealCreatePage
{
    public SealCreatePage()
    {
        InitializeComponent();
    }

    void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
    {
        ((IView)Scroll).InvalidateMeasure();
    }

    /// <summary>
    /// Remeasures after every section change too, not only after the first load.
    /// </summary>
    void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
    {
        ((IView)Scroll).InvalidateMeasure();
    }
}

/*
 * Page code-behind that has the scroll view re-measure whenever its form finishes loading or
 * switches section.
 */
namespace Sporty.Shared.Pages.Mimevo;

public partial class InquiryPage : ContentPage
{
    public InquiryPage()
    {
        InitializeComponent();
    }

    void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
    {
        // Forces layout to recompute the scroll size for the newly shown content.
        Scroll.InvalidateMeasure();
    }

    void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
    {
        Scroll.InvalidateMeasure();
    }
}

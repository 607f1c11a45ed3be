namespace Sporty.Maui.Pages.Mimevo;

// Written from EventRegistrationPageModel, which PageFactory pairs with this page by name; as DynamicFormPage.
public partial class EventRegistrationPage
{
    public EventRegistrationPage()
    {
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

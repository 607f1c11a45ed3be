namespace Sporty.Maui.Pages.Mimevo;

// Written from EventSignInListPageModel, which PageFactory pairs with this page by name.
public partial class EventSignInListPage
{
    public EventSignInListPage()
    {
        InitializeComponent();
    }
}

namespace Sporty.Shared.Pages.PriteDex;

// Code-behind for the 022 XAML, which had none: PageFactory opens the page for PriteDex's SignOffMentorPageModel.
public partial class SignOffMentorPage : ContentPage
{
    public SignOffMentorPage()
    {
        InitializeComponent();
    }
}

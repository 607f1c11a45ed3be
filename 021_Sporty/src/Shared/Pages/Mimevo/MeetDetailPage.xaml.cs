using Microsoft.Maui.Controls;
using Sporty.Shared.ViewModels.Mimevo;
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Mimevo;

public partial class MeetDetailPage : ContentPage
{
    public MeetDetailPage()
    {
        InitializeComponent();
    }
}

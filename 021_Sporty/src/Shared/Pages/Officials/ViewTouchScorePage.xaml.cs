using Autofac;
using Microsoft.Maui.Controls;
using GarmeRen.General;
using GarmeRen.Models;
using Sporty.Shared;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewTouchScorePage : ContentPage
{
    public ViewTouchScorePage(int fixtureId)
    {
        InitializeComponent();
        BindingContext = new ViewScorePageViewModel(fixtureId);
    }
}

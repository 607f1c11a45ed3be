using GarmeRen.Common;
using Sporty.Application.Platform.Speedway.Admin.Queries.GetClubs;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using GarmeRen.ViewModels.Queries.Admin;
using GarmeRen.ViewModels;
using GarmeRen.DataAccess;
using Microsoft.Extensions.Logging;
using Sporty.Application.Platform.Speedway.Admin.Queries.GetEvents;
using Sporty.Application.Platform.Speedway.Admin.Queries.GetCompetitions;

namespace Sporty.Shared.Pages.Speedway;

public partial class ApprovalPage : ContentPage
{
    /// <summary>
    /// Logout binds LogoutCommand, which resolves only once a BindingContext supplying it is
    /// assigned.
    /// </summary>
    public ApprovalPage()
    {
        // Builds the XAML-declared layout before anything uses it.
        InitializeComponent();

    }

}

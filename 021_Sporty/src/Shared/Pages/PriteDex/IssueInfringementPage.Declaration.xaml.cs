using CommunityToolkit.Maui.Alerts;
using Microsoft.Maui.Controls;
using Sporty.Shared.ViewModels.PriteDex;
using Sporty.Api.PriteDex.Response;

namespace Sporty.Shared.Pages.PriteDex;

public partial class IssueInfringementPage : ContentPage
{
}

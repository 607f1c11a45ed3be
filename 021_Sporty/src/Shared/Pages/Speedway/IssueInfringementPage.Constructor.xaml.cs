/*
 * Constructs the page and loads its XAML-defined layout, which the XamlCompilation attribute
 * compiles at build time rather than parsing at run time.
 */
using CommunityToolkit.Maui.Alerts;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Maps;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels;
using Sporty.Shared.Pages.Speedway;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls;
using Sporty.Application.Interfaces;
using static Microsoft.Maui.ApplicationModel.Permissions;
using System.Runtime.CompilerServices;
using Color = Microsoft.Maui.Graphics.Color;
using ZXing.Net.Maui;
using DevExpress.Maui.Editors;


namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class IssueInfringementPage : ContentPage
{
    public IssueInfringementPage()
    {
        // This must run before any code reads a named XAML element, because it creates those
        // elements and assigns their generated fields.
        InitializeComponent();                       
    }
}

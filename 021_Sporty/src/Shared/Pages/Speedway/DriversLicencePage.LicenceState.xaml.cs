/*
 * Declares an empty private nested class within the page's partial class; it has no fields or
 * behaviour yet.
 */
using CommunityToolkit.Maui.Views;
using Sporty.Api.Mimevo;
using Sporty.Api.Speedway;
using GarmeRen.Services;
using Sporty.Application.Services;
using GarmeRen.Extensions;
using Sporty.Api.General;
using Sporty.Api.PhotoId;
using ZXing.Client.Result;
using ZXing.QrCode;
using ZXing.Net.Maui;
using ZXing.Net.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway;

public partial class DriversLicencePage : ContentPage
{

    /// <summary>
    /// Being private and sealed, only DriversLicencePage code can create it, and nothing can derive
    /// from it.
    /// </summary>
    private sealed class LicenceState
    {
        public LicenceState()
        {
        }
    }
}

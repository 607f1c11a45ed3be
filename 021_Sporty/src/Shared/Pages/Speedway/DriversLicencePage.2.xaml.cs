using CommunityToolkit.Maui.Views;
using Sporty.Shared.Parents;
using Sporty.Api.Mimevo;
using Sporty.Api.Speedway;
using Sporty.Shared.PopUps;
using Sporty.Shared.Shared;
using Sporty.Shared.Persisted;
using GarmeRen.Services;
using Sporty.Application.Persisted;
using Sporty.Application.Services;
using GarmeRen.Extensions;
using DevExpress.Data.Helpers;
using Sporty.Api.General;
using Sporty.Api.PhotoId;
using ZXing.Client.Result;
using ZXing.QrCode;
using Sporty.Api.Speedway.Resources;
using ZXing.Net.Maui;
using ZXing.Net.Maui.Controls;
using CommunityToolkit.Maui.Storage;

namespace Sporty.Shared.Pages.Speedway;

public partial class DriversLicencePage : ContentPage
{

    /// <summary>
    /// Nested and sealed, so only this page can create or extend it.
    /// </summary>
    private sealed class LicenceState
    {
        public LicenceState()
        {
        }
    }
}

/*
 * Code-behind for a XAML page that, whenever a section-changed event arrives, jumps its scroll
 * view straight back to the top.
 */
using System;
using Autofac;
using Plugin.DeviceInfo;
using GarmeRen.DtoModels.Mimevo.Camera;
using GarmeRen.DtoModels.Mimevo.DynamicForm;
using GarmeRen.DtoModels.Mimevo.MimevoEventVehicle;
using GarmeRen.DtoModels.Mimevo.PassFail;
using Sporty.Shared.Extensions;
using Sporty.Shared.Pages.General;
using Sporty.Shared.PopupViewModels.MIMEVO;
using Sporty.Shared.Services;
using Sporty.Shared.Utilities;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.MIMEVO;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleSafetyStructureInspectionPage : ContentPage
    {
        public VehicleSafetyStructureInspectionPage()
        {
            // Builds the controls declared in the page's XAML, which is where Scrollie comes from.
            InitializeComponent();
        }

        /// <summary>
        /// Being async void lets it fit the event handler signature, so the sender cannot await the
        /// scroll; false makes the jump to (0, 0) immediate rather than animated.
        /// </summary>
        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            // scroll up
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}

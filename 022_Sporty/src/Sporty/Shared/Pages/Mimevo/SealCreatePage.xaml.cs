/*
 * Content page whose code-behind only loads its compiled XAML markup, with no behaviour of its
 * own.
 */
using Acr.UserDialogs;
using Autofac;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.DataTransferObjects;
using GarmeRen.Interfaces;
using GarmeRen.Models;
using Sporty.Shared.Helpers;
using Sporty.Shared.PopupViews;
using Sporty.Shared.Views.DynamicForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SealCreatePage : ContentPage
    {
        public SealCreatePage()
        {
            // Builds the page's controls from the compiled XAML, so it must run before any named
            // element from the markup is used.
            InitializeComponent();
        }
    }
}

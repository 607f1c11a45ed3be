/*
 * A Xamarin.Forms page whose content comes from its XAML markup, which is compiled ahead of time;
 * the code-behind only loads that markup.
 */
namespace Sporty.Shared.Pages.PriteDex
{
    using ContextMenu.Forms;
    using Core;
    using FFImageLoading;
    using FontAwesome;
    using GardaRia.Controls;
    using GarmeRen.ViewModels.PriteDex;
    using SQLite;
    using Views;
    using Views.Fields;
    using Xamarin.Forms;
    using Xamarin.Forms.PancakeView;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObservationCreatePage : ContentPage
    {
        #region Constuctors

        public ObservationCreatePage()
        {
            // Builds the controls declared in the XAML, and any named elements stay null until
            // this call has run.
            InitializeComponent();
        }

        #endregion
    }
}

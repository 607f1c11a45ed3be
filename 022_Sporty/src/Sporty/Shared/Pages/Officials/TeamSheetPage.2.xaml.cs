/*
 * Exposes the team sheet page through IPage by forwarding navigation, alerts and action sheets to
 * the ContentPage base, and loads the page's XAML at runtime before binding the named Page,
 * PositionPicker and MemberList fields to the loaded controls.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlFilePathAttribute("Pages\\Officials\\TeamSheetPage.xaml")]
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPage : ContentPage, IPage
    {
        /// <summary>
        /// Explicit implementations are reachable only through an IPage reference; base reaches
        /// ContentPage's own members.
        /// </summary>
        INavigation IPage.Navigation { get { return base.Navigation; } }
        Task IPage.DisplayAlert(string title, string message, string cancel) =>
            base.DisplayAlert(title, message, cancel);

        Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons) =>
            base.DisplayActionSheet(title, cancel, destruction, buttons);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void __InitComponentRuntime()
        {
            // Loading must come first, because the FindByName lookups below can only find elements
            // once the XAML exists.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(TeamSheetPage));
            Page = this.FindByName<ContentPage>("Page");
            PositionPicker = this.FindByName<Picker>("PositionPicker");
            MemberList = this.FindByName<CollectionView>("MemberList");
        }
    }
}

#nullable disable
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Pages\\Officials\\ViewTouchScorePage.xaml")]
    [global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    public partial class ViewTouchScorePage : global::Microsoft.Maui.Controls.ContentPage
    {
        
    }
}

using Microsoft.Maui.Graphics.Text;
using Sporty.Shared.ViewModels.Officials;
using Humanizer;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Extensions.Logging;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewScorePage : ContentPage
{
}

using Ardalis.SmartEnum;
using CommonServiceLocator;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls.Xaml;
using Humanizer;
using Mapster;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewTouchScorePage : ContentPage {
}

/*
 * Code-behind for a XAML page whose constructor only loads its compiled markup.
 */
namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleSafetyStructureInspectionPage : ContentPage
{
  public VehicleSafetyStructureInspectionPage()
  {
    InitializeComponent();
  }
}

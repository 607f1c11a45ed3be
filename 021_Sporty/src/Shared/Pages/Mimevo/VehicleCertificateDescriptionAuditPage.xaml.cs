/*
 * Code-behind for a XAML content page that only loads its markup.
 */
namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleCertificateDescriptionAuditPage : ContentPage
{
    public VehicleCertificateDescriptionAuditPage()
    {
        // Without this call, the controls declared in the XAML are never created.
        InitializeComponent();
    }
}

/*
 * A content view whose layout comes from its compiled XAML.
 */
namespace Sporty.Shared.Views.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TakePhotoView : ContentView
{
    public TakePhotoView()
    {
        // Builds the XAML-defined controls; they are unavailable until this runs.
        InitializeComponent();
    }
}

/*
 * Defines a MAUI content view whose content comes from compiled XAML.
 */
namespace Sporty.Shared.Views.PriteDex {
    /// <summary>
    /// TakePhotoView
    /// </summary>
    [global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    public partial class TakePhotoView : global::Microsoft.Maui.Controls.ContentView {
        
        public TakePhotoView() {
            // Loads the XAML-defined children; without this call the view shows nothing.
            this.InitializeComponent();
        }
    }
}

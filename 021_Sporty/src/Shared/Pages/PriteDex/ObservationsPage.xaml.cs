/*
 * Page code-behind that hands each tapped data-grid row's item to the ObservationsPageModel
 * assigned as BindingContext.
 */
using DevExpress.Maui.DataGrid;
using Sporty.Api.PriteDex.Models;
using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.PriteDex;

public partial class ObservationsPage : ContentPage
{
   /// <summary>
   /// BindingContext must be an ObservationsPageModel before any tap, or this cast throws.
   /// </summary>
   private ObservationsPageModel _vm => (ObservationsPageModel)BindingContext;

   public ObservationsPage()
   {
      InitializeComponent();
   }

   private void DataGridView_OnTap(object sender, DataGridGestureEventArgs e)
   {
      // Items that are not Observation arrive as null.
      _vm.SelectedObservation(e.Item as Observation);
   }
}

/*
 * Code-behind for a MAUI page that asks its scroll view to re-measure whenever the dynamic form
 * loads or changes section, so the scrollable area fits the form's new content.
 */
using System;
using Microsoft.Maui.Controls;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo
{
    public partial class VehiclePostSessionInspectionPage : ContentPage
    {
        /// <summary>
        /// The as-cast yields null when BindingContext is unset or of another type.
        /// </summary>
        private VehiclePostSessionInspectionPageModel Vm => BindingContext as VehiclePostSessionInspectionPageModel;
        
        public VehiclePostSessionInspectionPage()
        {
            InitializeComponent();
        }
        
        private void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
        {
            Scroll.InvalidateMeasure();
        }
        
        private void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            Scroll.InvalidateMeasure();
        }
    }
}

/*
 * MAUI page whose form event handlers make the Scroll view re-measure after the dynamic form loads
 * or changes section.
 */
using System;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Mimevo
{
    public partial class IssueInfringementPage : ContentPage
    {
        public IssueInfringementPage()
        {
            InitializeComponent();
        }
        private void SinglePageDynamicForm_OnFormLoaded(object sender, EventArgs e)
        {
            // Forces a fresh measure so the scrollable extent matches the form's new content
            // height.
            Scroll.InvalidateMeasure();
        }
        
        private void SinglePageDynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            Scroll.InvalidateMeasure();
        }
        
    }
}

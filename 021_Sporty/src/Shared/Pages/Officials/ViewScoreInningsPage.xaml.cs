/*
 * Sets up a score page for one fixture: it resolves a logger and dialog service, builds the XAML,
 * then creates a view model for the fixture and binds it; setup errors are logged and shown as an
 * alert, not thrown.
 */
using CommonServiceLocator;
using Microsoft.Extensions.Logging;
using GarmeRen;
using GarmeRen.Officials;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;
using System;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewScoreInningsPage : ContentPage
{
    /// <summary>
    /// Stays null if setup fails before the view model is created.
    /// </summary>
    private ViewScorePageViewModel _vm = null!;
    private int _fixtureId;

    public ViewScoreInningsPage(int fixtureId)
	{
        // Resolved outside the try, so the catch can use them.
        var logger = ServiceLocator.Current.GetInstance<ILogger<ViewScoreInningsPage>>();
        var dialogService = ServiceLocator.Current.GetInstance<IDialogService>();

        try
        {
            logger.LogInformation("ViewScorePageViewModel InitializeComponent Before");
            InitializeComponent();
            logger.LogInformation("ViewScorePageViewModel InitializeComponent After");


            _fixtureId = fixtureId;
            _vm = new ViewScorePageViewModel(fixtureId);
            BindingContext = _vm;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Error in ViewScoreInningsPage");
            // The alert is not awaited, so the constructor returns before the dialog closes.
            dialogService.AlertAsync("", ex.Message, "OK");
        }
    }

}

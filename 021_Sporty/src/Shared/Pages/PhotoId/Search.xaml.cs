/*
 * Code-behind for a search form: it resolves a SearchViewModel from the service locator, binds the
 * page to it, and moves focus from first name to last name to date on Return.
 */
namespace Sporty.Shared.Pages.PhotoId;

using System;
using Shared.ViewModels.PhotoId;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CommonServiceLocator;

public partial class Search
{
    private SearchViewModel _vm;

    public Search()
    {
        InitializeComponent();
        _vm = ServiceLocator.Current.GetInstance<SearchViewModel>();
        BindingContext = _vm;
    }

    private void FirstName_OnReturned(object sender, EventArgs e)
    {
        LastName.Focus();
    }

    private void LastName_OnReturned(object sender, EventArgs e)
    {
        Date.Focus();
    }

    private void Date_OnReturned(object sender, EventArgs e)
    {
        // Return in the last field runs the search command with no parameter.
        _vm.SearchCommand.Execute(null);
    }
}

/*
 * Code-behind whose constructor only builds the page from its XAML markup.
 */
namespace Sporty.Shared.Pages.PriteDex;

public partial class SearchResultsPage
{
	public SearchResultsPage()
	{
		InitializeComponent();
	}
}

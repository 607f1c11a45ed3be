/*
 * Code-behind whose constructor builds this header view from its XAML markup.
 */
namespace Sporty.Shared.Views.PriteDex;

public partial class HeaderLicenceDetail
{
	public HeaderLicenceDetail()
	{
		InitializeComponent();
	}
}

/*
 * Constructs the driver's licence page by loading its XAML-defined layout.
 */
using Sporty.Api.Mimevo.Models;
using Sporty.Shared.Resources.Strings;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriversLicencePage : ContentPage
{
	public DriversLicencePage()
	{
		// Must run before anything touches elements named in the XAML.
		InitializeComponent();
	}
}

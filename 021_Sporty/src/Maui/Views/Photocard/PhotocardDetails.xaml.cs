/*
 * A MAUI content view whose only behaviour is building its XAML-declared layout on construction.
 */
using Microsoft.Maui.Controls;
using Sporty.Shared.Controls;

namespace Sporty.Maui.Views.Photocard;

public partial class PhotocardDetails : ContentView
{
	public PhotocardDetails()
	{
		InitializeComponent();
	}
}

/*
 * Code-behind for a XAML view whose constructor only loads its markup.
 */
namespace Sporty.Shared.Views.Mimevo;

public partial class TakePhotoView
{
	public TakePhotoView()
	{
		InitializeComponent();
	}
}

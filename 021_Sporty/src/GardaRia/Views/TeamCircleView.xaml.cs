/*
 * Code-behind that only loads the XAML-defined layout on construction.
 */
namespace GardaRia.Views;

public partial class TeamCircleView
{
    public TeamCircleView()
    {
	    InitializeComponent();
    }
}

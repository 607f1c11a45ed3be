// Part of the DevExpress.Maui.CollectionView stand-in: the XAML halves of the collection view's theme dictionaries (005's
// Generic, LightTheme and DarkTheme .xaml.cs name Themes/*.xaml, which the repo lacks), so they load no XAML keys: Generic holds the
// resources that its code adds, the light and dark themes none.
namespace DevExpress.Maui.CollectionView.Internal;

public partial class Generic
{
    private void InitializeComponent()
    {
    }
}

public partial class LightTheme
{
    private void InitializeComponent()
    {
    }
}

public partial class DarkTheme
{
    private void InitializeComponent()
    {
    }
}

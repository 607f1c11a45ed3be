/*
 * Code-behind for a content view that only loads its XAML layout.
 */
using System.Runtime.CompilerServices;
using Sporty.Maui.ViewModels.Tormetro;

namespace Sporty.Maui.Views.Tormetro;

public partial class TormetroSelectedClubKits : ContentView
{
    public TormetroSelectedClubKits()
    {
        InitializeComponent();
    }
}

/*
 * Shows a given barcode value full size, rendered in the given format and also used as the page
 * title.
 */
using ZXing.Net.Maui;

namespace Sporty.Maui.Pages;

public partial class LargeBarcodePage
{
    public LargeBarcodePage(string barcode, BarcodeFormat format)
    {
        // Must run first: the named generator view stays null until the XAML is loaded.
        InitializeComponent();

        BarcodeGeneratorView.Value = barcode;
        BarcodeGeneratorView.Format = format;

        Title = barcode;
    }
}

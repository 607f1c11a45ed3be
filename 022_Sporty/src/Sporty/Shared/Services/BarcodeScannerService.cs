/*
 * Pushes a modal page holding a QR-only camera reader above a Cancel button. It then awaits a
 * completion source, which the first detection fills with its text and Cancel fills with null.
 * Once filled, it pops the page on the main thread and returns the text.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZXing.Net.Maui;
using ZXing.Net.Maui.Controls;

namespace Sporty.Shared.Services {
    /// <summary>
    /// ZXing.Mobile's scanner page is, in MAUI, a modal page holding ZXing.Net.Maui's
    /// CameraBarcodeReaderView; Cancel gives null.
    /// </summary>
    public class BarcodeScannerService : IBarcodeScannerService {
        public async Task<string> ScanAsync(string title) {
            var scanned = new TaskCompletionSource<string>();
            var scanner = new CameraBarcodeReaderView { Options = new BarcodeReaderOptions { Formats = BarcodeFormat.QrCode } };
            // TrySetResult lets only the first detection or Cancel win, and later events are
            // ignored. An empty result list gives null.
            scanner.BarcodesDetected += (s, e) => scanned.TrySetResult(e.Results.FirstOrDefault()?.Value);
            var cancel = new Button { Text = "Cancel" };
            cancel.Clicked += (s, e) => scanned.TrySetResult(null);
            // The reader takes the star row, and Cancel is added separately to the auto-sized
            // second row.
            var page = new ContentPage { Title = title, Content = new Grid { RowDefinitions = { new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) }, Children = { scanner } } };
            ((Grid)page.Content).Add(cancel, 0, 1);

            var navigation = Microsoft.Maui.Controls.Application.Current!.MainPage!.Navigation;
            await navigation.PushModalAsync(page);
            var text = await scanned.Task;
            await MainThread.InvokeOnMainThreadAsync(() => navigation.PopModalAsync());
            return text;
        }
    }
}

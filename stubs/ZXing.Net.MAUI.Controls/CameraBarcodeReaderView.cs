// Stand-in for ZXing.Net.Maui.Controls' CameraBarcodeReaderView and ZXing.Net.Maui's BarcodeReaderOptions: no camera here;
// whoever plays the camera (the device stand-in) hands the read codes to Detect, which raises BarcodesDetected.
namespace ZXing.Net.Maui
{
    public class BarcodeReaderOptions
    {
        public BarcodeFormat Formats { get; init; } = BarcodeFormat.QrCode;
    }
}

namespace ZXing.Net.Maui.Controls
{
    public class CameraBarcodeReaderView : View
    {
        public static readonly BindableProperty OptionsProperty =
            BindableProperty.Create(nameof(Options), typeof(BarcodeReaderOptions), typeof(CameraBarcodeReaderView), null);

        public BarcodeReaderOptions Options
        {
            get => (BarcodeReaderOptions)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }

        public event EventHandler<BarcodeDetectionEventArgs> BarcodesDetected;

        // Codes of a format the options leave out are not reported, as a reader set for them would not decode them.
        public void Detect(params BarcodeResult[] results)
        {
            var formats = Options?.Formats ?? BarcodeFormat.QrCode;
            var read = results.Where(r => r.Format == formats).ToArray();
            if (read.Length > 0)
                BarcodesDetected?.Invoke(this, new BarcodeDetectionEventArgs(read));
        }
    }
}

// Stand-in for ZXing.Net.Maui's BarcodeFormat, BarcodeResult and BarcodeDetectionEventArgs.
namespace ZXing.Net.Maui;

/// <summary>
/// Fewer formats than ZXing.Net.Maui's flags enum, numbered differently.
/// </summary>
public enum BarcodeFormat
{
    QrCode,
    Code128,
    Code39,
    Ean13,
    Ean8,
    DataMatrix,
    Pdf417,
    Aztec
}

public class BarcodeResult
{
    public string Value { get; init; }
    public BarcodeFormat Format { get; init; }
}

public class BarcodeDetectionEventArgs : EventArgs
{
    public BarcodeDetectionEventArgs(BarcodeResult[] results)
    {
        Results = results;
    }

    public BarcodeResult[] Results { get; }
}

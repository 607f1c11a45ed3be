// Stand-in for ZXing.Net.Maui.Controls' BarcodeGeneratorView: an Image of Value encoded as Format by ZXing.Net, as a PNG.
using System.IO.Compression;
using ZXing.Common;
using ZXing.Net.Maui;

namespace ZXing.Net.Maui.Controls;

/// <summary>
/// Unlike the library's view, this derives from Image and has no colour or margin properties.
/// </summary>
public class BarcodeGeneratorView : Image
{
    public static readonly BindableProperty ValueProperty =
        BindableProperty.Create(nameof(Value), typeof(string), typeof(BarcodeGeneratorView), null, propertyChanged: (b, _, _) => ((BarcodeGeneratorView)b).Draw());

    public static readonly BindableProperty FormatProperty =
        BindableProperty.Create(nameof(Format), typeof(BarcodeFormat), typeof(BarcodeGeneratorView), BarcodeFormat.QrCode, propertyChanged: (b, _, _) => ((BarcodeGeneratorView)b).Draw());

    public string Value
    {
        get => (string)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public BarcodeFormat Format
    {
        get => (BarcodeFormat)GetValue(FormatProperty);
        set => SetValue(FormatProperty, value);
    }

    public BitMatrix Matrix { get; private set; }

    static global::ZXing.BarcodeFormat ToZxing(BarcodeFormat format) => format switch
    {
        BarcodeFormat.Code128 => global::ZXing.BarcodeFormat.CODE_128,
        BarcodeFormat.Code39 => global::ZXing.BarcodeFormat.CODE_39,
        BarcodeFormat.Ean13 => global::ZXing.BarcodeFormat.EAN_13,
        BarcodeFormat.Ean8 => global::ZXing.BarcodeFormat.EAN_8,
        BarcodeFormat.DataMatrix => global::ZXing.BarcodeFormat.DATA_MATRIX,
        BarcodeFormat.Pdf417 => global::ZXing.BarcodeFormat.PDF_417,
        BarcodeFormat.Aztec => global::ZXing.BarcodeFormat.AZTEC,
        _ => global::ZXing.BarcodeFormat.QR_CODE
    };

    void Draw()
    {
        Matrix = null;
        Source = null;
        if (string.IsNullOrEmpty(Value))
            return;
        int width = WidthRequest > 0 ? (int)WidthRequest : 300;
        int height = HeightRequest > 0 ? (int)HeightRequest : 300;
        try
        {
            Matrix = new MultiFormatWriter().encode(Value, ToZxing(Format), width, height);
        }
        catch (Exception e) when (e is ArgumentException or WriterException)
        {
            return;
        }
        var png = ToPng(Matrix);
        Source = ImageSource.FromStream(() => new MemoryStream(png));
    }

    static byte[] ToPng(BitMatrix matrix)
    {
        var rows = new MemoryStream();
        using (var zlib = new ZLibStream(rows, CompressionLevel.Optimal, leaveOpen: true))
        {
            for (int y = 0; y < matrix.Height; y++)
            {
                zlib.WriteByte(0);
                for (int x = 0; x < matrix.Width; x++)
                    zlib.WriteByte(matrix[x, y] ? (byte)0 : (byte)255);
            }
        }

        var png = new MemoryStream();
        png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
        var header = new byte[13];
        System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header, matrix.Width);
        System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), matrix.Height);
        header[8] = 8;
        WriteChunk(png, "IHDR", header);
        WriteChunk(png, "IDAT", rows.ToArray());
        WriteChunk(png, "IEND", Array.Empty<byte>());
        return png.ToArray();
    }

    static void WriteChunk(Stream png, string type, byte[] data)
    {
        var buffer = new byte[4];
        System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(buffer, data.Length);
        png.Write(buffer);
        var typed = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        png.Write(typed);
        System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(buffer, Crc32(typed));
        png.Write(buffer);
    }

    static uint Crc32(byte[] bytes)
    {
        uint crc = 0xFFFFFFFF;
        foreach (var b in bytes)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++)
                crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
        }
        return ~crc;
    }
}

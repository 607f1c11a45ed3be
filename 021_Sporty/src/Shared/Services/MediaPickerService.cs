/*
 * Gets a photo from the camera or the gallery after asking the user which one to use, and turns
 * image files into smaller JPEG data. ResizeImage decodes a file with SkiaSharp, scales it down by
 * a whole-number factor when it is wider than 1000 pixels, and re-encodes it at quality 70. The
 * two batch methods call it for each path and log failures rather than throw them. Camera and
 * gallery errors become error toasts through the dialog service and yield null. A remote image can
 * also be downloaded into the cache directory.
 */
using Flurl.Http;
using Microsoft.Extensions.Logging;
using SkiaSharp;

namespace Sporty.Shared.Services;

public class MediaPickerService : IMediaPickerService
{
    private readonly IDialogService _dialogService;
    private readonly ILogger<MediaPickerService> _logger;

    public MediaPickerService(IDialogService dialogService, ILogger<MediaPickerService> logger)
    {
        _dialogService = dialogService;
        _logger = logger;
    }
    
    public async Task<FileResult> GetImageFromDevice()
    {
        var typeResult = await _dialogService.ActionSheetAsync("Image From", "Cancel", null, "Camera", "Gallery");
        FileResult fileResult = null!;

        // Cancel, or any answer other than the two sources, leaves fileResult null, so callers
        // must handle a null result.
        if (typeResult == "Camera")
        {
            fileResult = await TakePhotoAsync();
        }
        else if (typeResult ==  "Gallery")
        {
            fileResult = await PickPhotoAsync();
        }

        return fileResult;
    }

    /// <summary>
    /// The caller owns the returned MemoryStream, which holds the whole JPEG and starts at position
    /// zero. It throws FileNotFoundException when the file cannot be decoded and
    /// InvalidOperationException when the resize fails.
    /// </summary>
    public Stream ResizeImage(string path, int factor = 5)
    {
        using (var stream = File.OpenRead(path))
        {
            using var bitmap = SKBitmap.Decode(stream);

            if (bitmap == null)
            {
                // Handle the error if the bitmap could not be decoded
                throw new FileNotFoundException("Image not found or invalid image format", path);
            }

            var width = bitmap.Width;
            var height = bitmap.Height;

            // Example: a 4000×3000 image with factor 5 becomes 800×600 after one pass, because 800
            // is no longer above 1000. An image 1000 pixels wide or narrower keeps its size and is
            // only re-encoded.
            for (; width > 1000 && factor != 0; factor--)
            {
                width = bitmap.Width / factor;
                height = bitmap.Height / factor;
            }

            var imageInfo = new SKImageInfo(width, height);
            using var resizedBitmap = bitmap.Resize(imageInfo, SKFilterQuality.Medium);

            if (resizedBitmap == null)
            {
                // Handle the error if the bitmap could not be resized
                throw new InvalidOperationException("Failed to resize the image");
            }

            using (var image = SKImage.FromBitmap(resizedBitmap))
            using (var data = image.Encode(SKEncodedImageFormat.Jpeg, 70))
            {
                return new MemoryStream(data.ToArray());
            }
        }
    }

    /// <summary>
    /// Results keep the input order, but a failing path is logged and skipped. The result can
    /// therefore be shorter than paths, and its indices need not match them.
    /// </summary>
    public ICollection<byte[]> ResizeImagesToBytes(ICollection<string> paths, int factor)
    {
        var byteArray = new List<byte[]>();

        foreach (var path in paths)
        {
            try
            {
                var stream = ResizeImage(path, factor);
                
                using var memoryStream = new MemoryStream();
                stream.CopyTo(memoryStream);

                byteArray.Add(memoryStream.ToArray());
            }
            catch (Exception e)
            {
                _logger.LogError(e, $"Unable to resize image {path}");
            }
        }

        return byteArray.ToArray();
    }

    public async Task<string> SaveUrlToLocalAsync(string url)
    {
        var cacheDir = Microsoft.Maui.Storage.FileSystem.CacheDirectory;
        // Returns the local path of the file that Flurl saved in the cache directory.
        return await url.DownloadFileAsync(cacheDir);
    }

    /// <summary>
    /// Works like ResizeImagesToBytes, but gives each JPEG as a Base64 string.
    /// </summary>
    public string[] ResizeImagesToBase64(ICollection<string> paths, int factor)
    {
        var base64Array = new List<string>();

        foreach (var path in paths)
        {
            try
            {
                var stream = ResizeImage(path, factor);
                
                using var memoryStream = new MemoryStream();
                stream.CopyTo(memoryStream);

                base64Array.Add(Convert.ToBase64String(memoryStream.ToArray()));
            }
            catch (Exception e)
            {
                _logger.LogError(e, $"Unable to resize image {path}");
            }
        }

        return base64Array.ToArray();
    }
    
    private async Task<FileResult> TakePhotoAsync()
    {
        try
        {
            var result = await MediaPicker.CapturePhotoAsync();

            // Null here means the user closed the camera without taking a photo.
            if (result is null)
            {
                return null;
            }
            
            // iOS uses zxing for scanning a barcode which requires a file path 
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                using Stream stream = await result.OpenReadAsync();
                var tempFile = Path.Combine(FileSystem.CacheDirectory, result.FileName);
                // CreateNew throws if a file with that name is already in the cache. That
                // exception lands in the general catch, which shows its message in a toast and
                // returns null.
                using (FileStream fileStream = new FileStream(tempFile, FileMode.CreateNew))
                {
                    await stream.CopyToAsync(fileStream).ConfigureAwait(false);
                    await stream.FlushAsync().ConfigureAwait(false);
                }
                // The new FileResult points at the cache copy but keeps the original file name and
                // content type.
                result = new FileResult(tempFile) { ContentType = result.ContentType, FileName =  result.FileName};
            }

            return result;
        }
        catch (FeatureNotSupportedException e)
        {
            // Each catch shows an error toast and then falls through to the null return.
            _dialogService.Toast("Camera is not supported on this device", true);
        }
        catch (PermissionException e)
        {
            _dialogService.Toast("Please provide permission to your camera", true);
        }
        catch (Exception ex)
        {
            Console.WriteLine($"CapturePhotoAsync THREW: {ex.Message}");
            _dialogService.Toast(ex.Message, true);
        }
        
        return null;
    }

    private async Task<FileResult> PickPhotoAsync()
    {
        try
        {
            return await MediaPicker.PickPhotoAsync();
        }
        catch (FeatureNotSupportedException e)
        {
            _dialogService.Toast("Gallery is not supported on this device", true);
        }
        catch (PermissionException e)
        {
            _dialogService.Toast("Please provide permission to your gallery", true);
        }
        catch (Exception ex)
        {
            Console.WriteLine($"CapturePhotoAsync THREW: {ex.Message}");
            _dialogService.Toast(ex.Message, true);
        }
        
        return null;
    }
}

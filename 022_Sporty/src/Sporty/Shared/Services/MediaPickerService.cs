/*
 * Lets the user get a photo from the camera or the gallery through an action sheet, and can shrink
 * an image file into a JPEG stream. Camera and gallery failures are reported as error toasts
 * through the injected dialog service and come back as null, so callers only need to check for
 * null. On iOS a captured photo is copied into the app's cache directory before it is returned.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using SkiaSharp;
using Sporty.Shared.Services.Interfaces;
using Xamarin.Essentials;

namespace Sporty.Shared.Services
{
    public class MediaPickerService : IMediaPickerService
    {
        private readonly IDialogService _dialogService;

        public MediaPickerService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public async Task<FileResult> GetImageFromDevice()
        {
            var buttons = new[] {"Camera", "Gallery"};

            var cancel = "Cancel";

            string action = await _dialogService.ActionSheetAsync("Image From", cancel, null, buttons);

            // The cases must match the button labels exactly; cancelling or dismissing the sheet
            // falls to the default branch and returns null.
            switch (action)
            {
                case "Camera":
                    return await TakePhotoAsync();

                case "Gallery":
                    return await PickPhotoAsync();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Decodes the file at path and scales it to one fifth of each side, so a 4000x3000 photo
        /// becomes 800x600. It resamples with medium filter quality, re-encodes as JPEG at quality
        /// 70, and returns a stream over the encoded bytes that the caller must dispose.
        /// </summary>
        public Stream ResizeImage(string path)
        {
            using (var imgToResize = SKImage.FromEncodedData(path))
            using (var bitmapFull = SKBitmap.FromImage(imgToResize))
            {
                var width = imgToResize.Width / 5;
                var height = imgToResize.Height / 5;

                var imageInfo = new SKImageInfo(width, height);

                using (var bitmapMain = bitmapFull.Resize(imageInfo, SKFilterQuality.Medium))
                {
                    var encoded = bitmapMain.Encode(SKEncodedImageFormat.Jpeg, 70);
                    var memoryStream = encoded.AsStream();
                    return memoryStream;
                }
            }
        }

        private async Task<FileResult> TakePhotoAsync()
        {
            try
            {
                var result = await MediaPicker.CapturePhotoAsync();
                // On iOS the captured photo is copied to a file under the cache directory, and a
                // new FileResult for that copy is returned with the original content type and file
                // name.
                if (result != null && DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    using (var stream = await result.OpenReadAsync())
                    {
                        var tempFile = Path.Combine(FileSystem.CacheDirectory, result.FileName);
                        // FileMode.CreateNew throws if a file with that name already exists in the
                        // cache directory; the general catch below then shows the message and
                        // returns null.
                        using (var fileStream = new FileStream(tempFile, FileMode.CreateNew))
                        {
                            await stream.CopyToAsync(fileStream).ConfigureAwait(false);
                            await stream.FlushAsync().ConfigureAwait(false);
                        }

                        var fr = new FileResult(tempFile);
                        fr.ContentType = result.ContentType;
                        fr.FileName = result.FileName;
                        return fr;
                    }
                }

                return result;
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                _dialogService.Toast("Camera is not supported on this device", true);
                // Feature not supported on device
            }
            catch (PermissionException pEx)
            {
                _dialogService.Toast("Camera is not supported on this device", true);
                // Permissions not granted
            }
            catch (Exception ex)
            {
                Console.WriteLine($"CapturePhotoAsync THREW: {ex.Message}");
                _dialogService.Toast(ex.Message, true);
            }

            // Reached only after one of the catches has shown a toast.
            return null;
        }

        private async Task<FileResult> PickPhotoAsync()
        {
            try
            {
                var result = await MediaPicker.PickPhotoAsync();
                return result;
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                _dialogService.Toast("Gallery is not supported on this device", true);
                // Feature not supported on device
            }
            catch (PermissionException pEx)
            {
                _dialogService.Toast("Please provide permission to your gallery", true);
                // Permissions not granted
            }
            catch (Exception ex)
            {
                Console.WriteLine($"CapturePhotoAsync THREW: {ex.Message}");
                _dialogService.Toast(ex.Message, true);
            }

            // Reached only after a failure toast, so null here means the pick failed or was
            // cancelled.
            return null;
        }
    }
}

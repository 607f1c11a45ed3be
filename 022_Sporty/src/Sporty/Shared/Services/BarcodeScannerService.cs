using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;
using Xamarin.Essentials;

namespace Sporty.Shared.Services {
    public class BarcodeScannerService {
        public async Task<string> ScanAsync(string title) {
            var scanner = new MobileBarcodeScanner();
            scanner.TopText = title;
            scanner.CancelButtonText = "Cancel";
            var options = new MobileBarcodeScanningOptions();
            // Only QR codes are decoded.
            options.PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE };
            options.CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio;
            var scanResult = await scanner.Scan(options);
            return scanResult?.Text;
        }

        /// <summary>
        /// Keeps only resolutions whose width/height ratio is within 0.1 of the display's
        /// height/width. For example, a 1080x1920 display gives 1.78, so 1920x1080 matches and
        /// 1280x960 (1.33) is skipped.
        /// </summary>
        public CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(
            List<CameraResolution> availableResolutions) {
            // With an empty list this stays null.
            CameraResolution result = availableResolutions.FirstOrDefault(); //fall back to first resolution in the unlikely event that no resolution matches
            double aspectTolerance = 0.1;
            var displayOrientationHeight =
                DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Width;

            var displayHeight = DeviceDisplay.MainDisplayInfo.Height;
            double heightDelta = double.MaxValue;
            foreach (var sizeOption in availableResolutions) {
                double aspectRatio = (double)sizeOption.Width / (double)sizeOption.Height;

                if (Math.Abs(aspectRatio - displayOrientationHeight) > aspectTolerance) {
                    continue;
                }

                if (Math.Abs(sizeOption.Height - displayHeight) < heightDelta) {
                    heightDelta = Math.Abs(sizeOption.Height - displayHeight);
                }

                result = sizeOption;
            }

            return result;
        }
    }
}

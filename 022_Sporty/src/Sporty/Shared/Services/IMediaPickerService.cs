/*
 * Picks an image from the device and returns a resized image stream for a file path.
 */
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Sporty.Shared.Services
{
    public interface IMediaPickerService
    {
        Task<FileResult> GetImageFromDevice();
        Stream ResizeImage(string path);
    }
}

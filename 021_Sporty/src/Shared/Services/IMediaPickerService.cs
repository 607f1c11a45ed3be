/*
 * Contract for picking a device image, resizing images by a factor into a stream, base64 strings
 * or byte arrays, and saving a URL's content locally.
 */
namespace Sporty.Shared.Services;

public interface IMediaPickerService
{
	Task<FileResult> GetImageFromDevice();
	Stream ResizeImage(string path, int factor = 5);
	string[] ResizeImagesToBase64(ICollection<string> paths, int factor);
	ICollection<byte[]> ResizeImagesToBytes(ICollection<string> paths, int factor);
	Task<string> SaveUrlToLocalAsync(string url);
}

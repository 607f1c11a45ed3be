/*
 * Carries a photo's file name and its content as a string.
 */
namespace Sporty.Api.Officials.Request;

public class UploadPlayerPhotoRequest
{
    public string? Filename { get; set; }
    public string? Photo { get; set; }
}

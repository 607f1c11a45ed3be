/*
 * One gallery folder: container id, name, thumbnail link, main folder and the sort order for its
 * items.
 */
using GarmeRen.General;

namespace Sporty.Api.General.ApiModels;

public class GalleryFolderResponse
{
    public int ContainerId { get; set; }
    public string Name { get; set; }
    public string ThumbNailUrl { get; set; }
    public string MainFolder { get; set; }
    public SortType SortType { get; set; }
}

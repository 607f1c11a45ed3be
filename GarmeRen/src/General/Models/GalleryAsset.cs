/*
 * Plain data for one gallery item: its ids, its name, and thumbnail, full-size and link strings.
 */
using GarmeRen.Extensions;

namespace GarmeRen.General.Models;

public class GalleryAsset
{
    public string Id { get; set; }
    public int OrganisationId { get; set; }
    public int ContainerId { get; set; }
    public string Name { get; set; }
    public string Thumb { get; set; }
    public string Full { get; set; }
    public string Link { get; set; }
}

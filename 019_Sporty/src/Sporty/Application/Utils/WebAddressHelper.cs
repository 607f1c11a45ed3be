using GarmeRen;
using GarmeRen.Models;

namespace Sporty.Application.Utils;

public class WebAddressHelper
{
    public static string ProfileUrl()
    {
        // Mimevo members use a fixed profile path; every other organisation passes its id as
        // caoid.
        if (AppSettings.CustomAppSettings?.OrgId == NamedOrg.Mimevo)  return "/msnzprofile/mydetails";
        // With no custom settings the id is null and caoid stays empty.
        return $"/details?caoid={AppSettings.CustomAppSettings?.OrgId}";
    }
}

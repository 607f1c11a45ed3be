/*
 * Builds the full list of per-organisation settings when constructed: 25 fixed organisation ids,
 * each with its sport and scorer-code flag, followed by one entry for each NamedOrg. Nothing
 * checks for repeated OrgId values, so an id added in both places produces two entries. The result
 * is an ordinary List, so callers can still add or remove entries after construction.
 */
using GarmeRen.General;

namespace GarmeRen.Models
{
    public class CustomAppSettingsCollection : List<CustomAppSettings>
    {
        public CustomAppSettingsCollection()
        {
            // These fixed entries set neither SportTypes nor HasCustomAds, so both keep whatever
            // defaults CustomAppSettings gives them.
            Add(new CustomAppSettings { OrgId = 10308, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 2684, SportType = SportType.Rugby });
            Add(new CustomAppSettings { OrgId = 12786, SportType = SportType.Softball, HasScorerCodeSupport = true });
            Add(new CustomAppSettings { OrgId = 1057, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 1106, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 9390, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 3859, SportType = SportType.Softball, HasScorerCodeSupport = true });
            Add(new CustomAppSettings { OrgId = 9143, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 12781, SportType = SportType.Softball, HasScorerCodeSupport = true });
            Add(new CustomAppSettings { OrgId = 8376, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 8359, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 6634, SportType = SportType.Softball, HasScorerCodeSupport = true });
            Add(new CustomAppSettings { OrgId = 9860, SportType = SportType.Softball, HasScorerCodeSupport = true });
            Add(new CustomAppSettings { OrgId = 8347, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 2673, SportType = SportType.Rugby });
            Add(new CustomAppSettings { OrgId = 7875, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 7745, SportType = SportType.Rugby });
            Add(new CustomAppSettings { OrgId = 7444, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 8350, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 7124, SportType = SportType.Rugby });
            Add(new CustomAppSettings { OrgId = 2668, SportType = SportType.Rugby });
            Add(new CustomAppSettings { OrgId = 2146, SportType = SportType.Softball, HasScorerCodeSupport = true });
            Add(new CustomAppSettings { OrgId = 8345, SportType = SportType.Netball });
            Add(new CustomAppSettings { OrgId = 10042, SportType = SportType.Softball, HasScorerCodeSupport = true });
            Add(new CustomAppSettings { OrgId = 9350, SportType = SportType.Hockey, HasScorerCodeSupport = true });
            // Copying through the NamedOrg getter means SportTypes is never empty here: an org
            // without an explicit list contributes a one-element array holding its SportType.
            foreach (var org in NamedOrg.List)
            {
                // HasCustomAds ends up true only for orgs whose NamedOrg definition sets it.
                Add(new CustomAppSettings
                {
                    OrgId = org.Value,
                    SportType = org.SportType,
                    HasScorerCodeSupport = org.HasScorerCodeSupport,
                    SportTypes = org.SportTypes,
                    HasCustomAds = org.HasCustomAds
                });
            }
        }
    }
}

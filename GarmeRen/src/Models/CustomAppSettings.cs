/*
 * Holds per-organisation app settings and finds the entry that matches an organisation id given as
 * text.
 */
using System;
using System.Linq;
using GarmeRen.Extensions;
using GarmeRen.General;

namespace GarmeRen.Models;

public class CustomAppSettings
{
    public int OrgId { get; set; }
    public SportType SportType { get; set; }
    public bool UseSafeArea => OrgId == (int) NamedOrg.Ksnz;
    
    private SportType[] _sportTypes = Array.Empty<SportType>();
    public SportType[] SportTypes
    {
        // With no SportTypes assigned, returns a one-item array holding SportType; assigning an
        // empty array brings back that fallback.
        get => _sportTypes.Length == 0 ? new[] { SportType } : _sportTypes;
        set => _sportTypes = value;
    }

    public bool HasScorerCodeSupport { get; set; }

    public bool HasCustomAds { get; set; }

    /// <summary>
    /// Returns null for blank input, for text ToNullOrInt yields no value for, or when no entry has
    /// a matching OrgId.
    /// </summary>
    public static CustomAppSettings? Locate(string organisationId)
    {
        if (organisationId.IsNullOrWhiteSpace())
        {
            return null;
        }

        var id = organisationId.ToNullOrInt();
        if (!id.HasValue)
        {
            return null;
        }
        return new CustomAppSettingsCollection()
            .FirstOrDefault(x => x.OrgId == id.Value);
    }
}

/*
 * Reads, deletes and searches cached licences by event. A search for one number matches LicenceId.
 * Otherwise every term must equal either the first name or the last name, case-insensitively.
 */
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores;

public class MimevoCachedLicenceStore : GenericStore<MimevoCachedLicenceStore, MimevoCachedLicence>, IMimevoCachedLicenceStore
{
    public void DeleteAllForEvent(int eventId)
    {
        Connection.Execute("DELETE FROM MimevoCachedLicence WHERE EventId = ?", eventId);
    }
    
    public MimevoCachedLicence[] AllForEvent(int eventId)
    {
        return Connection.Query<MimevoCachedLicence>("SELECT * FROM MimevoCachedLicence WHERE EventId = ?", eventId).ToArray();
    }
    
    public ICollection<MimevoCachedLicence> Search(string[] values, int eventId)
    {
        // An empty array would leave a dangling AND in the SQL, so it is guarded along with null.
        if (values == null || values.Length == 0)
        {
            return [];
        }

        string searchQuery;
        // eventId goes first because it binds to the first placeholder, "EventId = ?", in the
        // final SQL.
        var args = new List<object> { eventId };
        // Example: ["1234"] searches LicenceId 1234. ["Jo", "Smith"] needs both terms to match a
        // first or last name.
        if (values.Length == 1 && int.TryParse(values[0], out var licenceId))
        {
            searchQuery = " LicenceId = ? ";
            args.Add(licenceId);
        }
        else
        {
            // One clause per term, joined with AND. Each clause has two placeholders, so each
            // value is added twice below in the same order.
            var cv = values.Select(x => " (lower(firstname) = ? OR lower(lastname) = ?) ");
            searchQuery = string.Join(" AND ", cv);
            foreach (var x in values)
            {
                // A null term becomes an empty string, so the arguments still line up with the
                // placeholders.
                var value = x?.Trim().ToLower() ?? "";
                args.Add(value);
                args.Add(value);
            }
        }

        return Connection.Query<MimevoCachedLicence>("SELECT * FROM MimevoCachedLicence WHERE EventId = ? AND " + searchQuery, args.ToArray());
    }
}

/*
 * Deletes breach rows by event and finds breaches by a case-insensitive prefix of Rule.
 */
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

public class MimevoBreachStore : GenericStore<MimevoBreachStore, MimevoBreach>, IMimevoBreachStore
{
    public void DeleteAllForEvent(int eventId)
    {
        Connection.Execute("DELETE FROM MimevoBreach WHERE EventId = ?", eventId);
    }
    
    public ICollection<MimevoBreach> Search(string text)
    {
        // Null, empty or whitespace text returns an empty collection without querying.
        if (text.IsNullOrWhiteSpace())
        {
            return [];
        }

        // The text becomes a prefix pattern: "off" matches any Rule starting with "off", whatever
        // its case.
        return Connection.Query<MimevoBreach>("SELECT * FROM MimevoBreach WHERE lower(Rule) like ?", text.ToLower() + "%");
    }
}

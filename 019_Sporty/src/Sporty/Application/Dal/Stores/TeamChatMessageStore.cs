/*
 * Stores team chat messages and fills each message's Reactions dictionary from its ReactionsJson
 * text on every read path defined here: paging, All, Query and FirstOfDefault. Each reaction key
 * maps to a list of strings.
 */
using System.Linq.Expressions;
using Newtonsoft.Json;
using Sporty.Application.Dal.PersistenceModels.Chat;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public class TeamChatMessageStore : GenericStore<TeamChatMessageStore, TeamChatMessage>, ITeamChatMessageStore
{
    public List<TeamChatMessage> GetEarlierThanDateForTeam(int teamId, DateTime earlierThanDateUtc, int pageSize)
    {
        // Newest first: returns up to pageSize messages strictly before the given date, so passing
        // the oldest loaded date fetches the next older page.
        var results = Table.Where(m => m.TeamId == teamId && m.Date < earlierThanDateUtc).OrderByDescending(m => m.Date).Take(pageSize).ToArray();
        DeserializeReactions(results);

        return results.ToList();
    }

    public override TeamChatMessage[] All()
    {
        var results = base.All();
        DeserializeReactions(results);
        return results;
    }

    private static void DeserializeReactions(TeamChatMessage[] messages)
    {
        foreach (var message in messages)
        {
            try
            {
                // Blank JSON leaves Reactions as it was.
                if (!message.ReactionsJson.IsNullOrWhiteSpace())
                {
                    message.Reactions = JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(message.ReactionsJson);
                }
            }
            catch (Exception ex)
            {
                // Bad JSON is logged and skipped, so one message cannot stop the others from
                // loading.
                Console.WriteLine(ex);
            }
        }
    }

    public override TeamChatMessage[] Query(Expression<Func<TeamChatMessage, bool>> query)
    {
        var results = base.Query(query);
        DeserializeReactions(results);
        return results;
    }

    public override TeamChatMessage FirstOfDefault()
    {
        var result = base.FirstOfDefault();
        DeserializeReactions([result]);
        return result;
    }
}

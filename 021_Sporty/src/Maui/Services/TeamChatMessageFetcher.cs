using CommonServiceLocator;
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Application.Dal.Stores;

namespace Sporty.Maui.Services;

/// <summary>
/// Pages team chat messages newest to oldest, reading the local store first and topping it up from
/// Firestore.
/// </summary>
public class TeamChatMessageFetcher
{
    private readonly ITeamChatMessageStore _teamChatMessageStore;
    private readonly IFirestoreService _firestoreService;
    private readonly int _teamId;
    private readonly int _remotePageSize;

    private bool _hasMoreRemoteMessagesToFetch = true;

    public bool MoreMessagesToFetch { get; set; } = true;

    public TeamChatMessageFetcher(int teamId, int remotePageSize)
    {
        _teamId = teamId;
        _remotePageSize = remotePageSize;

        _teamChatMessageStore = CommonServiceLocator.ServiceLocator.Current.GetInstance<ITeamChatMessageStore>();

        _firestoreService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IFirestoreService>();
    }

    /// <summary>
    /// Returns at most pageSize messages earlier than the given date. MoreMessagesToFetch turns
    /// false only once local results fall short and Firestore has already run out.
    /// </summary>
    public async Task<List<TeamChatMessage>> GetEarlierMessages(DateTime earlierThanDateUtc, int pageSize)
    {
		// Start with local messages
		var localMessages = _teamChatMessageStore.GetEarlierThanDateForTeam(_teamId, earlierThanDateUtc, pageSize);
		// variable to track the date we will be feetching earlier than
		var earlierThanUtc = earlierThanDateUtc;

		// If we have all the messages we need locally we can return them
		if (localMessages.Count == pageSize)
		{
			return localMessages;
		}

		// We don't have enough messages locally, how about remotely?
		if (_hasMoreRemoteMessagesToFetch == false)
		{
			// We don't have any more messages to fetch
			MoreMessagesToFetch = false;
			return localMessages;
		}

		// Try and fetch more from Firestore

		// initial date to start searching from is the date of the last message or what was provided by the view model to be "earlier than"
		var lastMessage = localMessages.LastOrDefault();

		if (lastMessage is not null)
		{
			// Remote fetching resumes from the oldest local message so it does not re-request what
			// is already held.
			earlierThanUtc = lastMessage.Date;
		}

		var remoteMessages = await _firestoreService.GetRemoteMessagesEarlierThanDateForTeam(
			_teamId, earlierThanUtc, _remotePageSize);

		// A short remote page marks the end, so later calls stop asking Firestore.
		if (remoteMessages.Count < _remotePageSize)
		{
			_hasMoreRemoteMessagesToFetch = false;
		}

		// Work out many remaining we still need to fetch
		var remainingMessagesToFetch = pageSize - localMessages.Count;

        // We should now have more messages that the database, so
        // fetch again

        var extraLocalMessages = _teamChatMessageStore.GetEarlierThanDateForTeam(_teamId, earlierThanUtc,
			remainingMessagesToFetch);

        // add our new batch to our existing list to give us the results we were after
        localMessages.AddRange(extraLocalMessages);

		return localMessages;
    }
}

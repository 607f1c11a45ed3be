/*
 * Checks that the shared meet registrant store reads back one event's registrant with its fields,
 * and removes the rows of one event only.
 */
using Xunit;
using Sporty.Application.Dal.Stores;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Tests.Application;

[Collection("Db")]
public class StoreTests
{
    public StoreTests() => TestDb.Init();

    [Fact]
    public void Meet_registrants_saved_for_an_event_read_back_and_are_removed_per_event()
    {
        var store = MeetRegistrantStore.Current;
        // The store instance and its database file are shared by the whole collection, so rows
        // left by earlier tests are cleared first.
        store.DeleteAll();
        store.AddRange([new MeetRegistrant { EventId = 1, PersonId = 5, FirstName = "Kim", SignedIn = true }, new MeetRegistrant { EventId = 2, PersonId = 6 }]);

        var read = Assert.Single(store.ListForEvent(1));
        Assert.Equal((5, "Kim", true), (read.PersonId, read.FirstName, read.SignedIn));

        store.RemoveAllForEvent(1);
        Assert.Empty(store.ListForEvent(1));
        Assert.Single(store.ListForEvent(2));
    }
}

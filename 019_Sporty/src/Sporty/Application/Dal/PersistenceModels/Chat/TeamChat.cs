/*
 * SQLite row for one team's chat, keyed by team id, holding its display details, a Firestore token
 * and notification subscription state.
 */
using System;
using SQLite;

namespace Sporty.Application.Dal.PersistenceModels.Chat;
public class TeamChat
{
    [PrimaryKey]
    public int TeamId { get; set; }
    public string Name { get; set; }
    public int MemberCount { get; set; }
    public string Logo { get; set; }
    public string FirestoreToken { get; set; }
    public Guid? TeamNotificationId { get; set; }
    public bool SubscribedToNotifications { get; set; }
}

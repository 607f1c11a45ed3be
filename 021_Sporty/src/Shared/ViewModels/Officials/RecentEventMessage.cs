using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Sporty.Shared.ViewModels.Officials;

/// <summary>Sent with the text of an event just scored, so the open sets scoring page lists it (written from its caller).</summary>
public class RecentEventMessage(string value) : ValueChangedMessage<string>(value);

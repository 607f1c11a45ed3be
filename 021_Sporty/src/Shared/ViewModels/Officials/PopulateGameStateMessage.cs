using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Sporty.Shared.ViewModels.Officials;

/// <summary>Sent when the football score view closes, so the match page reloads its game state (written from its caller).</summary>
public class PopulateGameStateMessage(int value) : ValueChangedMessage<int>(value);

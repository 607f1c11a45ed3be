using CommunityToolkit.Mvvm.Messaging.Messages;
using GarmeRen.Enums;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

/// <summary>
/// Sent when an engine-seal search ends, carrying its outcome to the PassFail renderers.
/// </summary>
public class EngineSealSearchSelectedMessage(EngineSealSearchOutcome value) : ValueChangedMessage<EngineSealSearchOutcome>(value);

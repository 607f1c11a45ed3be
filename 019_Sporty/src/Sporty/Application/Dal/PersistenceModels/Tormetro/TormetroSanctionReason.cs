/*
 * Plain model pairing a sanction reason text with a game event type id.
 */
using SQLite;

#pragma warning disable CS8618
// ReSharper disable UnassignedGetOnlyAutoProperty
namespace Sporty.Application.Dal.PersistenceModels.Tormetro;
public class TormetroSanctionReason
{
    public string Reason { get; set; }
    public int GameEventTypeId { get; set; }
}

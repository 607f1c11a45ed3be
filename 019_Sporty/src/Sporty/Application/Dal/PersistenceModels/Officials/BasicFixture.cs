/*
 * SQLite row for a fixture keyed by its id, recording when the game starts and an optional
 * modification time.
 */
using System;
using SQLite;

#pragma warning disable CS8618
// ReSharper disable UnassignedGetOnlyAutoProperty
namespace Sporty.Application.Dal.PersistenceModels.Officials;
public class BasicFixture
{
    [PrimaryKey] public int Id { get; set; }
    public DateTime GameStart { get; set; }
    public DateTime? ModifiedTime { get; set; }
}

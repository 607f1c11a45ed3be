/*
 * SQLite row with an auto-incremented key recording a user id and username for a deleted user.
 */
using SQLite;

#pragma warning disable CS8618
// ReSharper disable UnassignedGetOnlyAutoProperty
namespace Sporty.Application.Dal.PersistenceModels.Officials;

public class DeletedUser
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }
    public string UserId { get; set; }
    public string Username { get; set; }
}

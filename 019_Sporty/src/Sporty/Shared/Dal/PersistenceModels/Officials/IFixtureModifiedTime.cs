/*
 * Id plus a nullable modified time; this is the input shape for UpdateBasicFixturesModifiedTime.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public interface IFixtureModifiedTime
{
    int Id { get; set; }

    DateTime? ModifiedTime { get; set; }
}

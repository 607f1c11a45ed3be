/*
 * A single settable integer Id for types keyed by an integer.
 */
using SQLite;

namespace Sporty.Shared.Interfaces;

public interface IId
{
    int Id { get; set; }
}

/*
 * Describes an infringement already on record by its identifier, race date, valid-until date and
 * form link.
 */
using System;

namespace Sporty.Api.PriteDex.Models
{
    public interface IExistingInfringement
    {
        string InfringementIdentifier { get; set; }
        DateTime RaceDate { get; set; }
        DateTime ValidUntil { get; set; }
        string FormUrl { get; set; }
    }
}

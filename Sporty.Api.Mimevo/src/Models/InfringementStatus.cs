using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using GarmeRen.JsonConverters;

namespace Sporty.Api.Mimevo.Models;

/// <summary>
/// Payment status of an infringement.
/// </summary>
public enum InfringementStatus
{
    /// <summary>
    /// Default value
    /// </summary>
    NotRecorded=0,

    /// <summary>
    /// The infringement has been paid.
    /// </summary>
    Paid = 1,
        
    /// <summary>
    /// The infringement hasn't been paid.
    /// </summary>
    Unpaid = 2,
}

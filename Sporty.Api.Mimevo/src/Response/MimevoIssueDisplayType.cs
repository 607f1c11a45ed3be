/*
 * A flags enum, so Photo and Understand combine as bits, and 3 means both.
 */
using System;

namespace Sporty.Api.Mimevo.Response;

[Flags]
public enum MimevoIssueDisplayType
{
    None = 0,
    Photo = 1,
    Understand = 2
}

/*
 * The response is itself a list, so results can be enumerated and indexed directly. Each Item
 * implements IExistingInfringement, which lets callers treat search hits as existing
 * infringements.
 */
using System;
using System.Collections.Generic;
using Sporty.Api.PriteDex.Models;

namespace Sporty.Api.PriteDex.Response
{
    public class SearchInfringementsByRuleResponse : List<SearchInfringementsByRuleResponse.Item>
    {
        public class Item : IExistingInfringement
        {
            public string InfringementIdentifier { get; set; }
            public DateTime RaceDate { get; set; }
            public DateTime ValidUntil { get; set; }
            public string FormUrl { get; set; }
        }
    }
}

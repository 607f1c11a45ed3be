/*
 * Holds a list of items, each giving two seal values, a make, an id and a capacity, all kept as
 * strings.
 */
using System.Collections.Generic;

namespace Sporty.Api.Mimevo.Response
{
    /// <summary>
    /// Deriving from List makes the response itself the collection, indexed and enumerated like a
    /// list of Item.
    /// </summary>
    public class SearchEngineSealsResponse : List<SearchEngineSealsResponse.Item>
    {
        public class Item
        {
            public string Seal1      { get; set; }
            public string Seal2      { get; set; }
            public string Make       { get; set; }
            public string Id         { get; set; }
            public string Capacity   { get; set; }
        }
    }
}

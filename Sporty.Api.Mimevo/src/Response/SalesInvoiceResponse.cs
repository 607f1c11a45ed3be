/*
 * Defines two plain data shapes: a condition linking a question id to a comparer code, a text
 * value and an action code, and a priced option that can be flagged deleted.
 */
using System.Collections.Generic;
using GarmeRen.Abstractions;

namespace Sporty.Api.Mimevo.Response
{
    public class Condition
    {
        public int Id         { get; set; }
        public int QuestionId { get; set; }
        public int Comparer   { get; set; }
        public string Value   { get; set; }
        public int Action     { get; set; }
    }

    public class Option
    {
        /// <summary>
        /// Option ids are strings, unlike the integer ids of Condition.
        /// </summary>
        public string Id        { get; set; }
        public string Name      { get; set; }
        public double Price     { get; set; }
        public bool IsDeleted   { get; set; }
    }
}

/*
 * SQLite row keyed by a string id that records whether it was ignored.
 */
using System;
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class Version
    {
        [PrimaryKey]
        public string Id { get; set; }

        public bool HasIgnored { get; set; }
    }
}

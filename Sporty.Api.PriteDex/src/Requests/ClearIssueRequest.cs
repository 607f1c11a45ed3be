/*
 * Identifies an issue on a licence to clear, with a Type string and photos sent as raw byte
 * arrays.
 */
using System.Collections.Generic;

namespace Sporty.Api.PriteDex.Requests
{
    public class ClearIssueRequest
    {
        public int LicenceId { get; set; }
        public int IssueId { get; set; }
        public ICollection<byte[]> Photos { get; set; }
        public string Type { get; set; }
    }
}

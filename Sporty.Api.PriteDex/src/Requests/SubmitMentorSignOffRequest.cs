/*
 * Submits a mentor sign-off for a licence, with photos sent as raw bytes.
 */
using System.Collections.Generic;

namespace Sporty.Api.PriteDex.Requests
{
    public class SubmitMentorSignOffRequest
    {
        public int LicenceId { get; set; }
        public ICollection<byte[]> Photos { get; set; }
    }
}

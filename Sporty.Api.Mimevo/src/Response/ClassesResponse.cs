/*
 * Carries one Classes array of licence class models.
 */
using Sporty.Api.Mimevo.Models;

namespace Sporty.Api.Mimevo.Response
{
    public class ClassesResponse
    {
        public LicenceClass[] Classes { get; set; }
    }
}

/*
 * Same shape as ClassesResponse: one Classes array of licence class models.
 */
using Sporty.Api.Mimevo.Models;

namespace Sporty.Api.Mimevo.Response
{
    public class MyAvailableClassesResponse
    {
        public LicenceClass[] Classes { get; set; }
    }
}

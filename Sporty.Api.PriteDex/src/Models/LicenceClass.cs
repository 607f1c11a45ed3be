/*
 * Pairs a licence class identifier with its display name.
 */
namespace Sporty.Api.PriteDex.Models
{
    public class LicenceClass
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

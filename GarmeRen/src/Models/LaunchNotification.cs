/*
 * Pairs a free-text notice with the integer id of an organisation.
 */
namespace GarmeRen.Models
    {
    public class LaunchNotification
        {
        public int OrganisationId { get; set; }
        public string Notice { get; set; }
        }
    }

/*
 * Bundles the organisation settings and homepage menu items, with a flag for whether they came
 * from the API.
 */
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Dto
{
    public class HomePageDto
    {
       

        public OrganisationSetting OrganisationSetting { get; set; }
        public HomepageMenuItem[] MenuItems { get; set; }
        public bool WasLoadedFromApi { get; set; }
    }
}

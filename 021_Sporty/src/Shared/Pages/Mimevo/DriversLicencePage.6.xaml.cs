using Sporty.Api.Mimevo.Models;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriversLicencePage
{
}

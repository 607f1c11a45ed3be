using Sporty.Api.Mimevo.Models;
using Sporty.Application.Common.Services;
using GarmeRen.ValueObjects.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriversLicencePage
{
}

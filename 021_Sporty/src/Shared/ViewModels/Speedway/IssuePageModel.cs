/*
 * Declares an empty internal page model adding nothing to its base.
 */
using Flurl.Http;

namespace Sporty.Shared.ViewModels.Speedway;

internal class IssuePageModel : BasePageModel
{
}

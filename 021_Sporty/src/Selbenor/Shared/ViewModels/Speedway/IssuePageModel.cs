using Flurl.Http;

namespace Selbenor.Shared.ViewModels.Speedway;

/// <summary>
/// Empty page model.
/// </summary>
internal class IssuePageModel : BasePageModel
{
}

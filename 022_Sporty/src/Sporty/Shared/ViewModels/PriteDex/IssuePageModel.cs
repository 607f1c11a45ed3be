/*
 * Declares an empty page model that adds nothing to BasePageModel.
 */
namespace Sporty.Shared.ViewModels.PriteDex
{
    internal class IssuePageModel : BasePageModel
    {
        public IssuePageModel()
        {
        }
    }
}

/*
 * An empty internal page model that only derives from BasePageModel.
 */
namespace Sporty.Shared.ViewModels.Speedway
{
    internal class IssuePageModel: BasePageModel
    {
        public IssuePageModel()
        {
        }
    }
}

/*
 * Contract to check whether a scorer-code prompt is possible and to show that prompt with an async
 * callback.
 */
namespace Sporty.Maui.Services;

public interface IScorerCodeService
{
    Task PromptUserForScorerCodeAsync(Func<Task> successAction);
    bool CanPromptUserForScorerCode();
}

namespace Sporty.Shared.Services;

/// <summary>
/// Service that IssueInfringementPage keeps a field of; the page calls no member of it yet.
/// </summary>
public interface IPageService
{
}

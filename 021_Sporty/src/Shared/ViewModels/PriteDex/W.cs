namespace Sporty.Shared.ViewModels.PriteDex;

/// <summary>
/// An option with an id and the text shown for it (the licence choices of DriversLicencePageModel).
/// </summary>
public record W<TId, TText>(TId Id, TText Text);

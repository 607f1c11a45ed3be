using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Models;

/// <summary>
/// A news article as the news list and the article page show it: read ones in normal weight.
/// </summary>
public class NewsUi : News
{
    public FontAttributes FontWeight => IsRead ? FontAttributes.None : FontAttributes.Bold;

    /// <summary>
    /// The article's content as a page for the web view.
    /// </summary>
    public string Html => $"<html><head><meta name='viewport' content='width=device-width, initial-scale=1.0'></head><body>{Content}</body></html>";

    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(IsRead)) base.OnPropertyChanged(nameof(FontWeight));
        if (propertyName == nameof(Content)) base.OnPropertyChanged(nameof(Html));
    }
}

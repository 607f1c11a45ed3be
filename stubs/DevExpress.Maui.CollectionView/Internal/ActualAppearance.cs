// Part of the DevExpress.Maui.CollectionView stand-in: a view's actual appearance, its own value where it sets one and else its
// theme's (light or dark, as the app's theme is), read once per theme and key and kept in the cache that the subclass hands in.
using System.Collections.Generic;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView.Internal;

// A view that has an actual appearance.
public interface IAppearanceOwner
{
}

public abstract class ActualAppearanceBase
{
    protected ActualAppearanceBase(IAppearanceOwner owner)
    {
        Owner = owner;
    }

    protected IAppearanceOwner Owner { get; }

    protected abstract ResourceDictionary GetThemeResources(bool isLight);
    protected abstract Dictionary<string, object> GetResourceCache();

    protected T GetThemeValue<T>(string key)
    {
        var isLight = Application.Current?.RequestedTheme != AppTheme.Dark;
        var cache = GetResourceCache();
        var cacheKey = (isLight ? "Light." : "Dark.") + key;
        lock (cache)
        {
            if (!cache.TryGetValue(cacheKey, out var value))
                cache[cacheKey] = value = GetThemeResources(isLight).TryGetValue(key, out var found) ? found : null;
            return value is T typed ? typed : default;
        }
    }
}

public class DXCollectionViewActualAppearance : CollectionViewActualAppearance
{
    private readonly DXCollectionView _view;

    public DXCollectionViewActualAppearance(DXCollectionView view) : base(view)
    {
        _view = view;
    }

    public Color BackgroundColor => _view.BackgroundColor ?? GetThemeValue<Color>("DXCollectionView_BackgroundColor");
    public Color IndicatorColor => _view.IndicatorColor ?? GetThemeValue<Color>("DXCollectionView_IndicatorColor");
}

/*
 * Supplies collection-view appearance objects with theme resources. A flag selects the light or
 * dark ResourceDictionary, and each one is created on first request and then reused. A single
 * static cache dictionary is shared by all instances.
 */
using System.Collections.Generic;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.CollectionView.Internal {
	public abstract class CollectionViewActualAppearance : ActualAppearanceBase {
		/// <summary>
		/// Static, so every instance of every subclass gets this same dictionary from
		/// GetResourceCache.
		/// </summary>
		static readonly Dictionary<string, object> resourceCache = new Dictionary<string, object>();
		protected CollectionViewActualAppearance(IAppearanceOwner owner) : base(owner) {
			
		}
		protected override Microsoft.Maui.Controls.ResourceDictionary GetThemeResources(bool isLight) {
			if (isLight)
				return ThemeResourceProvider.LightTheme;
			else
				return ThemeResourceProvider.DarkTheme;
		}
		protected override Dictionary<string, object> GetResourceCache() => resourceCache;
	}
	internal static class ThemeResourceProvider {
		static Microsoft.Maui.Controls.ResourceDictionary lightTheme;
		static Microsoft.Maui.Controls.ResourceDictionary darkTheme;
		public static Microsoft.Maui.Controls.ResourceDictionary LightTheme {
			get => lightTheme ?? (lightTheme = new LightTheme());
		}
		public static Microsoft.Maui.Controls.ResourceDictionary DarkTheme {
			get => darkTheme ?? (darkTheme = new DarkTheme());
		}
	}
}

/*
 * Supplies a placeholder for a blank bound value. The choice depends on the Fixture set on the
 * converter as a bindable property: an empty string when the fixture IsNetball and "#" otherwise.
 * Any other value passes through unchanged.
 */
using System;
using System.Globalization;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;


namespace Sporty.Shared.Converters
{
    public class DefaultTeamPositionConverter : BindableObject, IValueConverter
    {
		public static BindableProperty FixtureProperty = BindableProperty.Create(nameof(Fixture), typeof(Fixture), typeof(DefaultTeamPositionConverter));
		public Fixture Fixture
		{
			get => (Fixture)GetValue(FixtureProperty);
			set
			{
				if (Equals(Fixture, value))
				{
					return;
				}

				SetValue(FixtureProperty, value);
				OnPropertyChanged(nameof(Fixture));
			}
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Whitespace-only text such as " " also counts as blank and gets the placeholder.
			if (value == null || value.ToString().IsNullOrWhiteSpace())
			{
				return Fixture.IsNetball() ? "" : "#";
			}

			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}

/*
 * Builds a list-cell template for the speedway licence page, where each cell shows its item as
 * bold centred text coloured by the licence type read from the page's binding context.
 */
using FFImageLoading.Forms;
using FontAwesome;
using GarmeRen.General;
using Sporty.Shared.Controls.List;
using Sporty.Shared.PageModels;
using Sporty.Shared.PageModels.Speedway;
using Sporty.Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DriversLicencePage : ContentPage
	{
		public DriversLicencePage ()
		{
			InitializeComponent ();
		}

		private DataTemplate CreateLicenceGradeTemplate ()
		{
			return new DataTemplate (() =>
			{
				var label = new Label
				{
					FontAttributes = FontAttributes.Bold,
					HorizontalTextAlignment = TextAlignment.Center,
					FontSize = 14
				};
				// The "." path binds the text to the whole item, so each item shows as its own
				// string form.
				label.SetBinding (Label.TextProperty, ".");

				label.Triggers.Add (CreateLicenceTypeTrigger ("Adult", Color.Purple));
				label.Triggers.Add (CreateLicenceTypeTrigger ("Youth", Color.Aqua));
				// Both mentor types share orange, and a type matching no trigger keeps the default
				// text colour.
				label.Triggers.Add (CreateLicenceTypeTrigger ("YouthMentor", Color.Orange));
				label.Triggers.Add (CreateLicenceTypeTrigger ("AdultMentor", Color.Orange));

				return new ViewCell { View = label };
			});
		}

		private DataTrigger CreateLicenceTypeTrigger (string licenceType, Color textColor)
		{
			// The binding source is the page rather than the cell, so every cell takes its colour
			// from the same page-level licence, not from its own item.
			var trigger = new DataTrigger (typeof (Label))
			{
				Binding = new Binding ("BindingContext.Licence.LicenceType", source: this),
				Value = licenceType
			};
			trigger.Setters.Add (new Setter { Property = Label.TextColorProperty, Value = textColor });
			return trigger;
		}
	}
}

/*
 * Builds the vehicle page's view tree in code instead of XAML: a scrollable vertical stack with a
 * back/menu header, labels, an image, three command buttons and a list of caption/value rows.
 * Every element is bound by property path to the page's binding context, using VehiclePageModel
 * member names and paths under its Vehicle property. CreateDetailRow builds each row and hands its
 * path to CreateHideTrigger, which gives the row, like the barcode label, a data trigger that
 * hides it while the bound value equals a given value.
 */
using System;
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Image = Xamarin.Forms.Image;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiclePage : ContentPage
    {
        private View BuildVehicleView()
        {
            var backButton = new ImageButton();
            backButton.SetBinding(ImageButton.CommandProperty, nameof(VehiclePageModel.BackCommand));

            // EndAndExpand takes the header's spare width, so the menu button sits at the right
            // edge and the back button stays at the left.
            var menuButton = new ImageButton { HorizontalOptions = LayoutOptions.EndAndExpand };
            menuButton.SetBinding(ImageButton.CommandProperty, nameof(VehiclePageModel.MenuCommand));

            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { backButton, menuButton }
            };

            var safetyScheduleLabel = new Label();
            // Dotted paths go through the Vehicle property, so these controls update when the
            // binding context raises a change for Vehicle or for the nested property.
            safetyScheduleLabel.SetBinding(Label.TextProperty, "Vehicle.SafetySchedule");

            var vehicleImage = new Image { Aspect = Aspect.AspectFit };
            vehicleImage.SetBinding(Image.SourceProperty, "Vehicle.ImageUrl");

            var barcodeLabel = new Label { HorizontalOptions = LayoutOptions.Center };
            barcodeLabel.SetBinding(Label.TextProperty, nameof(VehiclePageModel.Barcode));
            // The label is hidden while Barcode matches null and shown again when it holds a
            // value.
            barcodeLabel.Triggers.Add(CreateHideTrigger(typeof(Label), nameof(VehiclePageModel.Barcode), null));

            var redLightButton = new Button { Text = "Red light" };
            redLightButton.SetBinding(Button.CommandProperty, nameof(VehiclePageModel.RedLightCommand));

            var yellowLightButton = new Button { Text = "Yellow light" };
            yellowLightButton.SetBinding(Button.CommandProperty, nameof(VehiclePageModel.YellowLightCommand));

            var signInButton = new Button { Text = "Sign in" };
            signInButton.SetBinding(Button.CommandProperty, nameof(VehiclePageModel.SignInCommand));

            var chassisHeaderLabel = new Label { FontAttributes = FontAttributes.Bold };
            chassisHeaderLabel.SetBinding(Label.TextProperty, "Vehicle.ChassisId");

            return new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        header,
                        safetyScheduleLabel,
                        vehicleImage,
                        barcodeLabel,
                        redLightButton,
                        yellowLightButton,
                        signInButton,
                        chassisHeaderLabel,
                        CreateDetailRow("Make", "Vehicle.Make", null),
                        CreateDetailRow("Model", "Vehicle.Model", null),
                        CreateDetailRow("Variant", "Vehicle.Variant", null),
                        CreateDetailRow("Year", "Vehicle.Year", 0),
                        CreateDetailRow("Chassis", "Vehicle.ChassisId", null),
                        CreateDetailRow("Registration", "Vehicle.RegistrationNumber", null),
                        CreateDetailRow("Eligibility schedule", "Vehicle.SafetyEligibilitySchedule", null),
                        CreateDetailRow("Engine capacity", "Vehicle.EngineCapacity", null)
                    }
                }
            };
        }

        /// <summary>
        /// The value label and the hide trigger bind to the same path, so a row disappears only
        /// when the value it would show matches hiddenValue.
        /// </summary>
        private static View CreateDetailRow(string caption, string path, object hiddenValue)
        {
            var valueLabel = new Label();
            valueLabel.SetBinding(Label.TextProperty, path);

            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label { Text = caption, FontAttributes = FontAttributes.Bold },
                    valueLabel
                }
            };
            row.Triggers.Add(CreateHideTrigger(typeof(StackLayout), path, hiddenValue));
            return row;
        }

        private static DataTrigger CreateHideTrigger(Type targetType, string path, object hiddenValue)
        {
            // targetType must fit the element the trigger is attached to, which is why callers
            // pass Label or StackLayout.
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding(path),
                Value = hiddenValue
            };
            // When the value stops matching, the trigger removes this setter and the element's
            // previous IsVisible value comes back.
            trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            return trigger;
        }
    }
}

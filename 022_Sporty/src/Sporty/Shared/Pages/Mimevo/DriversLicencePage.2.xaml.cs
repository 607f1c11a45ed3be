/*
 * Builds the driver's licence screen in code: a scrolling stack of header buttons, a tappable
 * restriction notice, the licence type, a photo beside a barcode, action buttons, and detail and
 * summary blocks. No control is given a value directly; text, visibility, images, commands and the
 * grades list all follow the page's BindingContext. Paths written with nameof are checked against
 * DriversLicencePageModel at compile time, while the dotted "Licence.*" strings resolve only at
 * run time.
 */
namespace Sporty.Shared.Pages.Mimevo
{
    using Sporty.Shared.ViewModels.Mimevo;
    using Sporty.Api.Mimevo.Response;
    using Sporty.Api.Mimevo.Models;
    using Sporty.Shared.Extensions;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Xamarin.CommunityToolkit.Converters;
    using FFImageLoading.Forms;
    using ZXing.Net.Mobile.Forms;

    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class DriversLicencePage : ContentPage
    {
        /// <summary>
        /// Composite format used by the date bindings; 5 March 1990 renders as 05/03/1990, with the
        /// slash replaced by the current culture's date separator.
        /// </summary>
        private const string DateFormat = "{0:dd/MM/yyyy}";

        public DriversLicencePage()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this code-built tree replaces any content that
            // call set.
            Content = CreateContent();
        }

        private View CreateContent()
        {
            // Shared by the visibility bindings below; it yields true only for a non-null,
            // non-empty value, so a control hides when its value is missing.
            var hasText = new IsNotNullOrEmptyConverter();

            // Header
            var backButton = new Button { Text = "Back" };
            backButton.SetBinding( Button.CommandProperty, nameof( DriversLicencePageModel.BackCommand ) );

            var menuButton = new Button { Text = "Menu" };
            menuButton.SetBinding( Button.CommandProperty, nameof( DriversLicencePageModel.MenuCommand ) );

            // The empty middle star column takes the spare width, pushing the back button to the
            // left edge and the menu button to the right.
            var header = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            header.Children.Add( backButton, 0, 0 );
            header.Children.Add( menuButton, 2, 0 );

            // Restrictions
            var restrictionLabel = BoundLabel( "Licence.RestrictionText" );
            var restrictionFrame = new Frame { Content = restrictionLabel };
            // With no restriction text the frame collapses, and its tap target goes with it.
            restrictionFrame.SetBinding( IsVisibleProperty, "Licence.RestrictionText", converter: hasText );

            var restrictionTap = new TapGestureRecognizer();
            // Tapping the restriction notice runs the same command as the View issues button
            // below.
            restrictionTap.SetBinding( TapGestureRecognizer.CommandProperty, nameof( DriversLicencePageModel.ViewIssuesCommand ) );
            restrictionFrame.GestureRecognizers.Add( restrictionTap );

            var licenceTypeLabel = BoundLabel( nameof( DriversLicencePageModel.LicenceTypeText1 ) );
            licenceTypeLabel.FontAttributes = FontAttributes.Bold;

            // Photo and barcode
            var profileImage = new CachedImage { Aspect = Aspect.AspectFit };
            profileImage.SetBinding( CachedImage.SourceProperty, "Licence.ProfileImageUrl" );

            var barcodeView = new ZXingBarcodeImageView
            {
                HeightRequest = 200,
                WidthRequest = 200
            };
            barcodeView.SetBinding( ZXingBarcodeImageView.BarcodeValueProperty, nameof( DriversLicencePageModel.Barcode ) );
            // Hidden when the barcode value is null or empty, so no blank 200 by 200 area is
            // shown.
            barcodeView.SetBinding( IsVisibleProperty, nameof( DriversLicencePageModel.Barcode ), converter: hasText );

            // Kept in the ImageGrid member rather than a local, so the rest of the class can reach
            // it; the two equal star columns split the width between photo and barcode.
            ImageGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            ImageGrid.Children.Add( profileImage, 0, 0 );
            ImageGrid.Children.Add( barcodeView, 1, 0 );

            // Actions
            var viewIssuesButton = new Button { Text = "View issues" };
            viewIssuesButton.SetBinding( Button.CommandProperty, nameof( DriversLicencePageModel.ViewIssuesCommand ) );

            var signInButton = new Button { Text = "Sign in" };
            signInButton.SetBinding( Button.CommandProperty, nameof( DriversLicencePageModel.SignInCommand ) );

            // Details
            var gradesLayout = new StackLayout();
            gradesLayout.SetBinding( BindableLayout.ItemsSourceProperty, "Licence.LicenceGrades" );
            // Each grade item gets its own label; the "." path binds to the item itself, so the
            // label shows the item's string form.
            BindableLayout.SetItemTemplate( gradesLayout, new DataTemplate( () => BoundLabel( "." ) ) );

            var lensesLabel = new Label { Text = "Corrective lenses required" };
            // No converter here, so the source value must be a bool for visibility to follow it.
            lensesLabel.SetBinding( IsVisibleProperty, "Licence.CorrectiveLensesRequired" );

            var medicalLayout = new StackLayout
            {
                Children = { BoundLabel( "Licence.MedicalCardExpiry", DateFormat ) }
            };
            // Visibility comes from the page model's flag, not from whether an expiry date is
            // present.
            medicalLayout.SetBinding( IsVisibleProperty, nameof( DriversLicencePageModel.ShowMedicalExpiryDate ) );

            var details = new StackLayout
            {
                Children =
                {
                    BoundLabel( "Licence.FirstName" ),
                    BoundLabel( "Licence.LastName" ),
                    BoundLabel( "Licence.LicenceNumberWithSuffix" ),
                    BoundLabel( "Licence.DateOfBirth", DateFormat ),
                    gradesLayout,
                    lensesLabel,
                    medicalLayout,
                    BoundLabel( "Licence.EmergencyContactFirstName" ),
                    BoundLabel( "Licence.EmergencyContactLastName" ),
                    BoundLabel( "Licence.EmergencyContactPhone" ),
                    BoundLabel( "Licence.EmergencyContactEmail" )
                }
            };

            // Summary
            var summary = new StackLayout
            {
                Children =
                {
                    BoundLabel( "Licence.FirstName" ),
                    BoundLabel( "Licence.LastName" ),
                    BoundLabel( "Licence.LicenceNumberWithSuffix" ),
                    BoundLabel( "Licence.DateOfBirth", DateFormat )
                }
            };

            return new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        header,
                        restrictionFrame,
                        licenceTypeLabel,
                        ImageGrid,
                        viewIssuesButton,
                        signInButton,
                        details,
                        summary
                    }
                }
            };
        }

        /// <summary>
        /// Text follows path; when stringFormat is left null the value is shown unformatted.
        /// </summary>
        private static Label BoundLabel( string path, string stringFormat = null )
        {
            var label = new Label();
            label.SetBinding( Label.TextProperty, path, stringFormat: stringFormat );
            return label;
        }
    }
}

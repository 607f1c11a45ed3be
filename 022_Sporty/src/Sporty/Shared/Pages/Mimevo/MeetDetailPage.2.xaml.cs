/*
 * Builds the event detail page entirely in code: page styles, a three-row grid holding a header, a
 * scrolling details card and a fixed Done footer, plus overlays that cover the whole page. Every
 * changing value comes from bindings on the page's BindingContext. That context must expose the
 * BasicMeet and FullMeet data paths, the BackCommand, DoneCommand and GoToFormUrlCommand commands,
 * and the IsLoading and ShowSuccessPopup flags. The five incident lists get their item views from
 * the Load...Template members passed to CreateList, which run once for each bound item.
 */
using System;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Mimevo;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Mimevo {
    public partial class MeetDetailPage : ContentPage {
        /// <summary>
        /// Resources is assigned before the grid is built and Content is assigned last, so the
        /// implicit Label and Button styles are in place when the tree attaches to the page.
        /// </summary>
        private void InitializeComponent () {
            // Reused by every heading and value span below, so all of them match the platform's
            // default Label size.
            var defaultFontSize = Device.GetNamedSize (NamedSize.Default, typeof (Label));

            // Added without a key, so it applies to every Label on this page that does not set its
            // own Style.
            var labelStyle = new Style (typeof (Label));
            labelStyle.Setters.Add (new Setter { Property = Label.TextColorProperty, Value = Color.Black });

            // Implicit like the Label style. An element with an explicit Style, such as the Done
            // button, does not receive this corner radius, because an explicit style replaces the
            // implicit one rather than merging with it.
            var buttonStyle = new Style (typeof (Button));
            buttonStyle.Setters.Add (new Setter { Property = Button.CornerRadiusProperty, Value = 0 });

            var doneButtonStyle = new Style (typeof (Button));
            doneButtonStyle.Setters.Add (new Setter { Property = Button.TextColorProperty, Value = Color.White });
            // The Application resource indexer throws if "Green" is not registered, so
            // constructing this page fails rather than falling back to a default colour.
            doneButtonStyle.Setters.Add (new Setter { Property = VisualElement.BackgroundColorProperty, Value = Application.Current.Resources["Green"] });
            doneButtonStyle.Setters.Add (new Setter { Property = VisualElement.HeightRequestProperty, Value = 60d });
            doneButtonStyle.Setters.Add (new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold });

            // This keyed style carries its own Text, so a button that uses the
            // "PaymentPendingButton" key shows its label without setting Text.
            var paymentPendingButtonStyle = new Style (typeof (Button));
            paymentPendingButtonStyle.Setters.Add (new Setter { Property = Button.TextColorProperty, Value = Color.Gray });
            paymentPendingButtonStyle.Setters.Add (new Setter { Property = Button.FontSizeProperty, Value = 6d });
            paymentPendingButtonStyle.Setters.Add (new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.AliceBlue });
            paymentPendingButtonStyle.Setters.Add (new Setter { Property = Button.CornerRadiusProperty, Value = 0 });
            paymentPendingButtonStyle.Setters.Add (new Setter { Property = VisualElement.HeightRequestProperty, Value = 25d });
            paymentPendingButtonStyle.Setters.Add (new Setter { Property = Button.TextProperty, Value = "Payment Pending" });
            paymentPendingButtonStyle.Setters.Add (new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
            paymentPendingButtonStyle.Setters.Add (new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold });

            var passProtestButtonStyle = new Style (typeof (Button));
            // Same rule for "MimevoPrimaryButtonColour": it must be registered in
            // Application.Current.Resources before this page is constructed.
            passProtestButtonStyle.Setters.Add (new Setter { Property = Button.TextColorProperty, Value = Application.Current.Resources["MimevoPrimaryButtonColour"] });
            passProtestButtonStyle.Setters.Add (new Setter { Property = Button.FontSizeProperty, Value = 12d });
            passProtestButtonStyle.Setters.Add (new Setter { Property = Button.PaddingProperty, Value = new Thickness (10) });
            passProtestButtonStyle.Setters.Add (new Setter { Property = Button.BorderWidthProperty, Value = 3d });
            passProtestButtonStyle.Setters.Add (new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            passProtestButtonStyle.Setters.Add (new Setter { Property = Button.BorderColorProperty, Value = Application.Current.Resources["MimevoPrimaryButtonColour"] });
            passProtestButtonStyle.Setters.Add (new Setter { Property = Button.CornerRadiusProperty, Value = 0 });
            passProtestButtonStyle.Setters.Add (new Setter { Property = Button.TextProperty, Value = "Protest Successful" });
            passProtestButtonStyle.Setters.Add (new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
            passProtestButtonStyle.Setters.Add (new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold });

            // Styles added without a key are stored under their target type and applied
            // implicitly; the keyed ones apply only where a view looks them up by name.
            var resources = new ResourceDictionary ();
            resources.Add (labelStyle);
            resources.Add (buttonStyle);
            resources.Add ("DoneButton", doneButtonStyle);
            resources.Add ("PaymentPendingButton", paymentPendingButtonStyle);
            resources.Add ("PassProtestButton", passProtestButtonStyle);

            // Hides the platform navigation bar, because MimevoCustomNavBar in the header supplies
            // the title and back action.
            NavigationPage.SetHasNavigationBar (this, false);
            Resources = resources;

            // Row 0 sizes to the header, row 1 (Star) takes all remaining height for the scroll
            // view, and row 2 sizes to the footer. Zero spacing makes the three rows touch.
            var grid = new Grid { RowSpacing = 0 };
            grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Star });
            grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });

            // Added first and spanning all three rows, so it is drawn behind every other child.
            var headerBackground = new HeaderBackgroundImage ();
            Grid.SetRow (headerBackground, 0);
            Grid.SetRowSpan (headerBackground, 3);
            grid.Children.Add (headerBackground);

            var navBar = new MimevoCustomNavBar ();
            navBar.SetBinding (MimevoCustomNavBar.BackCommandProperty, "BackCommand");
            navBar.SetValue (MimevoCustomNavBar.TitleProperty, "EVENT");
            navBar.SetValue (MimevoCustomNavBar.HasRightItemProperty, false);

            var header = new StackLayout ();
            Grid.SetRow (header, 0);
            header.Children.Add (navBar);
            header.Children.Add (new HeaderLicenceDetail ());
            grid.Children.Add (header);

            var eventDateSpan = new Span { FontSize = defaultFontSize, FontAttributes = FontAttributes.Bold };
            // The "d" format prints the short date pattern of the current culture, so the layout
            // of the day, month and year follows the device locale.
            eventDateSpan.SetBinding (Span.TextProperty, new Binding ("BasicMeet.EventDate", stringFormat: "{0:d}"));
            // The heading span ends in "\n", so the bound value appears on the line below it
            // inside one Label.
            var dateLabel = new Label {
                FormattedText = new FormattedString {
                    Spans = {
                        new Span { TextColor = Color.DarkGray, FontSize = defaultFontSize, FontAttributes = FontAttributes.Bold, Text = "Date\n" },
                        eventDateSpan
                    }
                }
            };

            var eventNameSpan = new Span { FontSize = defaultFontSize, FontAttributes = FontAttributes.Bold };
            eventNameSpan.SetBinding (Span.TextProperty, "BasicMeet.EventName");
            var eventLabel = new Label {
                FormattedText = new FormattedString {
                    Spans = {
                        new Span { TextColor = Color.DarkGray, FontSize = defaultFontSize, FontAttributes = FontAttributes.Bold, Text = "Event\n" },
                        eventNameSpan
                    }
                }
            };

            var signInLabel = new Label {
                FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label)),
                TextColor = Color.Blue,
                FontAttributes = FontAttributes.Bold,
                TextDecorations = TextDecorations.Underline,
                Text = "Event Sign In"
            };
            // Label has no Command property, so a tap recognizer carries the bound command
            // instead.
            var signInTap = new TapGestureRecognizer ();
            signInTap.SetBinding (TapGestureRecognizer.CommandProperty, "GoToFormUrlCommand");
            signInLabel.GestureRecognizers.Add (signInTap);

            var eventLayout = new StackLayout ();
            eventLayout.Children.Add (eventLabel);
            eventLayout.Children.Add (signInLabel);

            var detailsLayout = new StackLayout { Padding = new Thickness (20, 20, 20, 10), Spacing = 20 };
            detailsLayout.Children.Add (dateLabel);
            detailsLayout.Children.Add (eventLayout);

            var notesLabel = new Label {
                Margin = new Thickness (20, 10, 0, 0),
                FormattedText = new FormattedString {
                    Spans = {
                        new Span { TextColor = Color.DarkGray, FontSize = defaultFontSize, FontAttributes = FontAttributes.Bold, Text = "Notes" }
                    }
                }
            };

            // Binds the layout's items to the given path and builds each child from the template
            // factory. When the path resolves to null or to an empty collection, the list shows
            // nothing and takes no space in the stack.
            StackLayout CreateList (string itemsPath, Func<object> loadTemplate) {
                var list = new StackLayout ();
                list.SetBinding (BindableLayout.ItemsSourceProperty, itemsPath);
                BindableLayout.SetItemTemplate (list, new DataTemplate (loadTemplate));
                return list;
            }

            // Zero spacing keeps the five incident lists flush under the Notes heading; any gap
            // between them has to come from the item templates.
            var content = new StackLayout { Spacing = 0 };
            content.Children.Add (detailsLayout);
            content.Children.Add (notesLabel);
            content.Children.Add (CreateList ("FullMeet.Protests", LoadProtestTemplate));
            content.Children.Add (CreateList ("FullMeet.Infringements", LoadInfringementTemplate));
            content.Children.Add (CreateList ("FullMeet.Inquires", LoadInquiryTemplate));
            content.Children.Add (CreateList ("FullMeet.Injuries", LoadInjuryTemplate));
            content.Children.Add (CreateList ("FullMeet.RandomChecks", LoadRandomCheckTemplate));

            // Only the top corners are rounded, so the card appears to rise out of the header
            // background.
            var card = new Xamarin.Forms.PancakeView.PancakeView {
                CornerRadius = new CornerRadius (20, 20, 0, 0),
                BackgroundColor = Color.White,
                Content = content
            };

            // Only the card scrolls; the header row and the Done footer stay fixed.
            var scrollView = new ScrollView { Content = card };
            Grid.SetRow (scrollView, 1);
            grid.Children.Add (scrollView);

            // The explicit "DoneButton" style is looked up from this page's local dictionary,
            // while Text is set directly on the button.
            var doneButton = new Button {
                Style = (Style)resources["DoneButton"],
                Margin = new Thickness (10),
                Text = "Done"
            };
            doneButton.SetBinding (Button.CommandProperty, "DoneCommand");

            var footer = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow (footer, 2);
            footer.Children.Add (doneButton);
            grid.Children.Add (footer);

            // Added after the content and spanning all rows, so while IsLoading is true it is
            // drawn over the whole page.
            var loadingView = new LoadingView ();
            Grid.SetRow (loadingView, 0);
            Grid.SetRowSpan (loadingView, 3);
            loadingView.SetBinding (VisualElement.IsVisibleProperty, "IsLoading");
            grid.Children.Add (loadingView);

            // A second LoadingView serves as the dim backdrop for the success popup and shows
            // whenever ShowSuccessPopup is true.
            var popupBackground = new LoadingView ();
            Grid.SetRow (popupBackground, 0);
            Grid.SetRowSpan (popupBackground, 3);
            popupBackground.SetBinding (VisualElement.IsVisibleProperty, "ShowSuccessPopup");
            grid.Children.Add (popupBackground);

            // Added after its backdrop, so it is drawn above it. Both are bound to the same
            // ShowSuccessPopup flag, and the popup's completion command reuses BackCommand.
            var successPopup = new SuccessPopup ();
            successPopup.SetBinding (VisualElement.IsVisibleProperty, "ShowSuccessPopup");
            Grid.SetRow (successPopup, 0);
            Grid.SetRowSpan (successPopup, 3);
            successPopup.SetBinding (SuccessPopup.ShowCompleteCommandProperty, "BackCommand");
            successPopup.SetBinding (SuccessPopup.ShowProperty, "ShowSuccessPopup");
            grid.Children.Add (successPopup);

            // Assigning the grid here attaches the finished tree, including the overlays, to the
            // page in one step.
            Content = grid;
        }
    }
}

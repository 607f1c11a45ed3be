/*
 * Builds a meet detail screen entirely in code: a background image and header above a rounded
 * white panel that scrolls through the meet summary, the classes raced, four remark lists and a
 * Done button, with loading and success overlays on top. Every value and command is bound to the
 * page's BindingContext, so nothing shows or responds until a page model is set. GetResource
 * checks the page's own resources before the application's. List rows come from factory methods
 * that CreateItemsStack wraps in DataTemplates.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using GarmeRen.Helpers;
using Sporty.Shared.ViewModels;
using Sporty.Shared.Helpers;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Speedway;

namespace Sporty.Shared.Pages.Speedway
{
    public partial class MeetDetailPage : ContentPage
    {
        public MeetDetailPage()
        {
            // This calls the private builder below, which creates a new Resources dictionary and
            // the whole view tree.
            InitializeComponent();
        }

        /// <summary>
        /// The overlays are added to the grid last so they draw above the content panel they span.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary();

            var doneButtonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.TextColorProperty, Value = Colors.White },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource("SpeedwayPrimaryButtonColour") },
                    new Setter { Property = Button.CornerRadiusProperty, Value = 25 },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 60d },
                    new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold }
                }
            };
            Resources.Add("DoneButton", doneButtonStyle);

            var paymentPendingButtonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.TextColorProperty, Value = Colors.Gray },
                    new Setter { Property = Button.FontSizeProperty, Value = 6d },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.AliceBlue },
                    new Setter { Property = Button.CornerRadiusProperty, Value = 0 },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 25d },
                    new Setter { Property = Button.TextProperty, Value = "Payment Pending" },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End },
                    new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold }
                }
            };
            Resources.Add("PaymentPendingButton", paymentPendingButtonStyle);

            var passProtestButtonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.TextColorProperty, Value = GetResource("SpeedwayPrimaryButtonColour") },
                    new Setter { Property = Button.FontSizeProperty, Value = 12d },
                    new Setter { Property = Button.PaddingProperty, Value = new Thickness(10) },
                    new Setter { Property = Button.BorderWidthProperty, Value = 3d },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White },
                    new Setter { Property = Button.BorderColorProperty, Value = GetResource("SpeedwayPrimaryButtonColour") },
                    new Setter { Property = Button.CornerRadiusProperty, Value = 0 },
                    new Setter { Property = Button.TextProperty, Value = "Protest Successful" },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End },
                    new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold }
                }
            };
            Resources.Add("PassProtestButton", passProtestButtonStyle);

            NavigationPage.SetHasNavigationBar(this, false);

            var layoutGrid = new Grid { RowSpacing = 0 };
            layoutGrid.SetValue(VisualElement.BackgroundColorProperty, GetResource("SpeedwayBackgroundColour"));
            layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var backgroundImage = new Image
            {
                HeightRequest = 300,
                VerticalOptions = LayoutOptions.Start,
                Aspect = Aspect.AspectFill
            };
            Grid.SetRow(backgroundImage, 0);
            Grid.SetRowSpan(backgroundImage, 2);
            backgroundImage.SetBinding(Image.SourceProperty,
                new Binding("Licence", converter: (IValueConverter)GetResource("SpeedwayBackgroundImageConverter")));
            layoutGrid.Children.Add(backgroundImage);

            var headerStack = new StackLayout();
            Grid.SetRow(headerStack, 0);
            var navBar = new CustomNavBar();
            navBar.SetBinding(CustomNavBar.BackCommandProperty, "BackCommand");
            navBar.SetValue(CustomNavBar.TitleProperty, "Meet History");
            navBar.SetValue(CustomNavBar.HasRightItemProperty, false);
            headerStack.Children.Add(navBar);
            headerStack.Children.Add(new HeaderLicenceDetail());
            layoutGrid.Children.Add(headerStack);

            var contentPanel = new PancakeView
            {
                WidthRequest = ScreenUtil.ScreenWidthPlus2,
                BackgroundColor = Colors.White
            };
            Grid.SetRow(contentPanel, 1);
            contentPanel.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(20, 20, 0, 0));

            var bodyStack = new StackLayout { Spacing = 0 };

            var summaryStack = new StackLayout { Padding = new Thickness(20, 20, 20, 10) };
            var numberAndDateStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            numberAndDateStack.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                FormattedText = CreateCaptionedText("Meet # \n", new Binding("BasicMeet.MeetNumber"))
            });
            numberAndDateStack.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                FormattedText = CreateCaptionedText("Date: \n", new Binding("BasicMeet.RaceDate", stringFormat: "{0:d}"))
            });
            summaryStack.Children.Add(numberAndDateStack);
            summaryStack.Children.Add(new Label
            {
                FormattedText = CreateCaptionedText("Track: \n", new Binding("BasicMeet.TrackName"))
            });

            var signInLabel = new Label
            {
                FontSize = (double)(OnPlatform<double>)GetResource("NamedFontSizeSmall"),
                TextColor = Colors.Blue,
                FontAttributes = FontAttributes.Bold,
                TextDecorations = TextDecorations.Underline,
                Text = "LORRIBEX Meet Sign In"
            };
            var signInTap = new TapGestureRecognizer();
            signInTap.SetBinding(TapGestureRecognizer.CommandProperty, "GoToFormUrlCommand");
            signInLabel.GestureRecognizers.Add(signInTap);
            summaryStack.Children.Add(signInLabel);
            bodyStack.Children.Add(summaryStack);

            bodyStack.Children.Add(new BoxView { Style = (Style)GetResource("SpeedwayDivider") });

            var classesStack = new StackLayout { Padding = new Thickness(20) };
            classesStack.SetValue(VisualElement.BackgroundColorProperty, GetResource("SpeedwayBackgroundColour"));
            classesStack.Children.Add(new Label
            {
                Padding = new Thickness(0, 0, 0, 10),
                Text = "Classes raced at this meet:"
            });
            classesStack.Children.Add(CreateItemsStack("BasicMeet.Classes", new DataTemplate(CreateClassItem)));
            bodyStack.Children.Add(classesStack);

            bodyStack.Children.Add(new BoxView { Style = (Style)GetResource("SpeedwayDivider") });

            bodyStack.Children.Add(new Label
            {
                Text = "Remarks",
                FontSize = 20,
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(20, 10, 0, 0)
            });

            bodyStack.Children.Add(CreateItemsStack("FullMeet.Protests", new DataTemplate(CreateProtestItem)));
            bodyStack.Children.Add(CreateItemsStack("FullMeet.Infringements", new DataTemplate(CreateInfringementItem)));
            bodyStack.Children.Add(CreateItemsStack("FullMeet.Injuries", new DataTemplate(CreateInjuryItem)));
            bodyStack.Children.Add(CreateItemsStack("FullMeet.RandomChecks", new DataTemplate(CreateRandomCheckItem)));

            var doneStack = new StackLayout();
            doneStack.SetValue(VisualElement.BackgroundColorProperty, GetResource("SpeedwayBackgroundColour"));
            var doneButton = new Button
            {
                Style = doneButtonStyle,
                Margin = new Thickness(10),
                Text = "Done"
            };
            doneButton.SetBinding(Button.CommandProperty, "DoneCommand");
            doneStack.Children.Add(doneButton);
            bodyStack.Children.Add(doneStack);

            contentPanel.Content = new ScrollView { Content = bodyStack };
            layoutGrid.Children.Add(contentPanel);

            var loadingView = new LoadingView();
            Grid.SetRow(loadingView, 0);
            Grid.SetRowSpan(loadingView, 2);
            loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            layoutGrid.Children.Add(loadingView);

            var successOverlay = new LoadingView();
            Grid.SetRow(successOverlay, 0);
            Grid.SetRowSpan(successOverlay, 2);
            successOverlay.SetBinding(VisualElement.IsVisibleProperty, "ShowSuccessPopup");
            layoutGrid.Children.Add(successOverlay);

            var successPopup = new SuccessPopup();
            successPopup.SetBinding(VisualElement.IsVisibleProperty, "ShowSuccessPopup");
            Grid.SetRow(successPopup, 0);
            Grid.SetRowSpan(successPopup, 2);
            successPopup.SetBinding(SuccessPopup.ShowCompleteCommandProperty, "BackCommand");
            successPopup.SetBinding(SuccessPopup.TextProperty, "SuccessMessage");
            successPopup.SetBinding(SuccessPopup.ShowProperty, "ShowSuccessPopup");
            layoutGrid.Children.Add(successPopup);

            Content = layoutGrid;
        }

        // The item views of the lists above (their templates exist nowhere; written after 022's MeetDetailPage pieces).
        private object CreateClassItem()
        {
            var classSpan = new Span { FontAttributes = FontAttributes.Bold };
            // The "." path binds the class item itself, so each entry shows as its text form.
            classSpan.SetBinding(Span.TextProperty, ".");
            return new Label { FormattedText = new FormattedString { Spans = { new Span { FontAttributes = FontAttributes.Bold, Text = "Class: " }, classSpan } } };
        }

        private object CreateProtestItem() => CreateFormUrlItem(null);

        // A successful protest removes the infringement's penalties: the button shows to those who may protest.
        private object CreateInfringementItem()
        {
            var passProtestButton = new Button { Style = (Style)GetResource("PassProtestButton") };
            // Inside a row the BindingContext is the infringement, so page-model members are
            // reached through the page itself, while "." passes the infringement as the command
            // parameter.
            passProtestButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanProtest", source: this));
            passProtestButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.PassProtestCommand", source: this));
            passProtestButton.SetBinding(Button.CommandParameterProperty, ".");
            return CreateFormUrlItem(passProtestButton);
        }

        private object CreateInjuryItem() => CreateFormUrlItem(null);

        private object CreateRandomCheckItem() => CreateFormUrlItem(null);

        // The form's name, underlined: a tap opens its form through the page model's FormUrlTitleCommand.
        private View CreateFormUrlItem(View? action)
        {
            var formUrlText = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextDecorations = TextDecorations.Underline,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 12
            };
            formUrlText.SetBinding(Label.TextProperty, "FormName");
            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            formUrlText.GestureRecognizers.Add(tapGesture);

            // The grid has two equal star columns: the form name goes in column 0 and the optional
            // action in column 1.
            var grid = new Grid { ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition() } };
            grid.Children.Add(formUrlText);
            if (action != null)
            {
                Grid.SetColumn(action, 1);
                grid.Children.Add(action);
            }

            return new ContentView { Content = new PancakeView { Margin = new Thickness(20, 10, 20, 0), Content = grid } };
        }

        private FormattedString CreateCaptionedText(string caption, BindingBase valueBinding)
        {
            var captionSpan = new Span();
            captionSpan.SetValue(Span.TextColorProperty, GetResource("SpeedwayDarkColour"));
            // The resource is stored as OnPlatform<double>, and the cast picks the value for the
            // running platform.
            captionSpan.FontSize = (double)(OnPlatform<double>)GetResource("NamedFontSizeSmall");
            captionSpan.Text = caption;

            var valueSpan = new Span
            {
                FontSize = (double)(OnPlatform<double>)GetResource("NamedFontSizeLarge"),
                FontAttributes = FontAttributes.Bold
            };
            valueSpan.SetBinding(Span.TextProperty, valueBinding);

            return new FormattedString { Spans = { captionSpan, valueSpan } };
        }

        private static StackLayout CreateItemsStack(string itemsPath, DataTemplate itemTemplate)
        {
            var itemsStack = new StackLayout();
            // The path is resolved against the page's BindingContext, for example
            // "FullMeet.Protests".
            itemsStack.SetBinding(BindableLayout.ItemsSourceProperty, itemsPath);
            BindableLayout.SetItemTemplate(itemsStack, itemTemplate);
            return itemsStack;
        }

        private object GetResource(string key)
        {
            // When neither dictionary holds the key, the application indexer throws
            // KeyNotFoundException.
            return Resources.TryGetValue(key, out var value) ? value : Microsoft.Maui.Controls.Application.Current.Resources[key];
        }
    }
}

/*
 * Builds the hearing/protest page's visual tree in code. It defines page-local button styles, then
 * a three-row grid holding a bound background image, a header, and a scrolling form: a date field,
 * three picker-backed selection rows, a description editor, a bound question list and a save
 * button. Loading and payment overlays span all rows. Every control binds by path to the
 * BindingContext, so property and command names must match it, and shared colours, fonts and
 * converters come from application resources.
 */
using System;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Fields;
using Sporty.Shared.Views.PriteDex;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LodgeProtestPage : ContentPage
    {
        /// <summary>
        /// Page styles must be registered first, because later code reads "RightButton" and
        /// "PaymentOptionButton" from Resources, and CheckboxChecked inherits from "Checkbox" by
        /// key. Overlays are added last so they draw above the form.
        /// </summary>
        private void InitializeComponent()
        {
            var checkbox = new Style(typeof(Button));
            checkbox.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 25d });
            checkbox.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            checkbox.Setters.Add(new Setter { Property = Button.TextProperty, Value = "" });
            checkbox.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 25d });
            checkbox.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
            checkbox.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = FromResources<Color>("PriteDexBorderColour") });
            checkbox.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            checkbox.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = FromResources<string>("FontAwesomeSolid") });

            var checkboxChecked = new Style(typeof(Button)) { BaseResourceKey = "Checkbox" };
            checkboxChecked.Setters.Add(new Setter { Property = Button.TextProperty, Value = "\uF00C" });
            checkboxChecked.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = FromResources<Color>("PriteDexDarkColour") });

            var paymentOptionButton = new Style(typeof(Button));
            paymentOptionButton.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.Gray });
            paymentOptionButton.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent });
            paymentOptionButton.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Color.Gray });
            paymentOptionButton.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
            paymentOptionButton.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 25 });
            paymentOptionButton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });

            var rightButton = new Style(typeof(Button));
            rightButton.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 20, 0, 0) });
            rightButton.Setters.Add(new Setter { Property = Button.TextProperty, Value = "CREATE PROTEST" });
            rightButton.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.Gray });
            rightButton.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent });
            rightButton.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Color.Gray });
            rightButton.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
            rightButton.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 25 });
            rightButton.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });

            var resources = new ResourceDictionary();
            resources.Add("Checkbox", checkbox);
            resources.Add("CheckboxChecked", checkboxChecked);
            resources.Add("PaymentOptionButton", paymentOptionButton);
            resources.Add("RightButton", rightButton);
            Resources = resources;

            NavigationPage.SetHasNavigationBar(this, false);

            var root = new Grid { RowSpacing = 0 };
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var backgroundImage = new Image { HeightRequest = 233, Aspect = Aspect.AspectFill };
            Grid.SetRow(backgroundImage, 0);
            Grid.SetRowSpan(backgroundImage, 2);
            backgroundImage.SetBinding(Image.SourceProperty, new Binding("Licence", converter: FromResources<IValueConverter>("PriteDexBackgroundImageConverter")));
            root.Children.Add(backgroundImage);

            var header = new StackLayout();
            Grid.SetRow(header, 0);
            var navBar = new CustomNavBar();
            navBar.SetBinding(CustomNavBar.BackCommandProperty, "BackCommand");
            navBar.SetValue(CustomNavBar.TitleProperty, "Hearing/Protest");
            navBar.SetValue(CustomNavBar.HasRightItemProperty, false);
            header.Children.Add(navBar);
            header.Children.Add(new HeaderLicenceDetail { VerticalOptions = LayoutOptions.StartAndExpand });
            root.Children.Add(header);

            var form = new StackLayout
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(20, 10, 20, 10)
            };

            form.Children.Add(new Label
            {
                Text = "NEW HEARING/PROTEST",
                TextColor = FromResources<Color>("PriteDexPrimaryButtonColour"),
                FontSize = 20,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            });

            var dateField = new SpDateField();
            dateField.SetValue(SpDateField.TitleProperty, "Date");
            dateField.SetBinding(SpDateField.DateProperty, "RaceDate");
            form.Children.Add(dateField);

            form.Children.Add(new Label
            {
                Style = FromResources<Style>("PriteDexTitle"),
                Margin = new Thickness(0, 10, 0, 0),
                Text = "Track"
            });
            TrackPicker = CreatePicker("Tracks", "SelectedTrack", "Name", "Track Selection");
            form.Children.Add(CreateSelectionGrid("TrackTappedCommand", "SelectedTrack.Name", TrackPicker));

            form.Children.Add(new Label
            {
                Style = FromResources<Style>("PriteDexTitle"),
                Text = "What is the reason for the Hearing/Protest",
                Margin = new Thickness(0, 10, 0, 0)
            });
            ReasonPicker = CreatePicker("Reasons", "SelectedReason", "Description", "Reason Selection");
            form.Children.Add(CreateSelectionGrid("ReasonTappedCommand", "SelectedReason.Description", ReasonPicker));

            form.Children.Add(new Label
            {
                Style = FromResources<Style>("PriteDexTitle"),
                Text = "Protest Type",
                Margin = new Thickness(0, 10, 0, 0)
            });
            ProductPicker = CreatePicker("Products", "SelectedProduct", "Name", "Protest type");
            form.Children.Add(CreateSelectionGrid("ProductTappedCommand", "SelectedProduct.Name", ProductPicker));

            form.Children.Add(new Label
            {
                Style = FromResources<Style>("PriteDexTitle"),
                Text = "Driver wants to request a Hearing/Protest because",
                Margin = new Thickness(0, 10, 0, 0)
            });

            var descriptionEditor = new Editor { HeightRequest = 80 };
            descriptionEditor.SetBinding(Editor.TextProperty, "Description");
            form.Children.Add(new PancakeView
            {
                Border = new Border { Color = Color.LightGray, Thickness = 1 },
                BackgroundColor = Color.White,
                Padding = new Thickness(5),
                Content = descriptionEditor
            });

            var questions = new StackLayout { Margin = new Thickness(0, 10, 0, 0) };
            questions.SetBinding(BindableLayout.ItemsSourceProperty, "Questions");
            BindableLayout.SetItemTemplate(questions, new DataTemplate(CreateQuestionView));
            form.Children.Add(questions);

            var saveButton = new Button { Style = (Style)Resources["RightButton"] };
            saveButton.SetBinding(Button.CommandProperty, "SaveCommand");
            var commonStates = new VisualStateGroup { Name = "CommonStates" };
            var disabledState = new VisualState { Name = "Disabled" };
            disabledState.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.Gray });
            commonStates.States.Add(disabledState);
            VisualStateManager.GetVisualStateGroups(saveButton).Add(commonStates);
            var canSaveTrigger = new DataTrigger(typeof(Button))
            {
                Binding = new Binding("CanSave"),
                Value = "true"
            };
            canSaveTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FromResources<Color>("PriteDexPrimaryButtonColour") });
            canSaveTrigger.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.White });
            canSaveTrigger.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 0d });
            saveButton.Triggers.Add(canSaveTrigger);
            form.Children.Add(saveButton);

            var content = new PancakeView
            {
                Padding = new Thickness(20, 20, 20, 0),
                CornerRadius = new CornerRadius(20, 20, 0, 0),
                BackgroundColor = FromResources<Color>("PriteDexBackgroundColour"),
                Content = new ScrollView { Content = form }
            };
            Grid.SetRow(content, 1);
            root.Children.Add(content);

            var loadingView = new LoadingView();
            Grid.SetRow(loadingView, 0);
            Grid.SetRowSpan(loadingView, 3);
            loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            root.Children.Add(loadingView);

            var paymentBackdrop = new LoadingView();
            Grid.SetRow(paymentBackdrop, 0);
            Grid.SetRowSpan(paymentBackdrop, 3);
            paymentBackdrop.SetBinding(VisualElement.IsVisibleProperty, "ShowPaymentOptions");
            root.Children.Add(paymentBackdrop);

            var paymentOverlay = new Grid();
            Grid.SetRow(paymentOverlay, 0);
            Grid.SetRowSpan(paymentOverlay, 3);
            paymentOverlay.SetBinding(VisualElement.IsVisibleProperty, "ShowPaymentOptions");

            var paymentPanel = new StackLayout
            {
                Margin = new Thickness(20),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 15
            };
            paymentPanel.Children.Add(new Label
            {
                FontAttributes = FontAttributes.Bold,
                TextColor = FromResources<Color>("PriteDexPrimaryButtonColour"),
                Text = "Your protest was successfully raised",
                HorizontalTextAlignment = TextAlignment.Center
            });
            paymentPanel.Children.Add(new Label
            {
                FontSize = 12,
                Text = "Please click below to make payment via credit card",
                HorizontalTextAlignment = TextAlignment.Center
            });
            var paymentButton = new Button
            {
                Style = (Style)Resources["PaymentOptionButton"],
                Text = "Make Payment",
                CommandParameter = "CreditCard"
            };
            paymentButton.SetBinding(Button.CommandProperty, "SelectPaymentMethodCommand");
            paymentPanel.Children.Add(paymentButton);

            SuccessCircleObject = new PancakeView
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 250,
                CornerRadius = new CornerRadius(5),
                Border = new Border { Color = Color.Black, Thickness = 1 },
                BackgroundColor = Color.White,
                Content = paymentPanel
            };
            paymentOverlay.Children.Add(SuccessCircleObject);
            root.Children.Add(paymentOverlay);

            Page = this;
            Content = root;
        }

        /// <summary>
        /// Shows the selected item's text in a bordered box, and tapping the grid runs the command
        /// at tappedCommandPath. The hidden picker shares the grid cell.
        /// </summary>
        private Grid CreateSelectionGrid(string tappedCommandPath, string selectedTextPath, Picker picker)
        {
            var grid = new Grid();
            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, tappedCommandPath);
            grid.GestureRecognizers.Add(tapGesture);

            grid.Children.Add(new PancakeView
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Border = new Border { Color = FromResources<Color>("PriteDexBorderColour"), Thickness = 1 },
                BackgroundColor = FromResources<Color>("PriteDexInputColour"),
                HeightRequest = 40
            });

            var selectedLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(20, 0, 0, 0)
            };
            selectedLabel.SetBinding(Label.TextProperty, selectedTextPath);
            grid.Children.Add(selectedLabel);

            grid.Children.Add(new Label
            {
                Text = "\uF078",
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontFamily = FromResources<string>("FontAwesomeSolid"),
                Padding = new Thickness(0, 0, 20, 0)
            });

            grid.Children.Add(picker);
            return grid;
        }

        /// <summary>
        /// Each picker starts invisible; it shows items through displayPath and keeps its selection
        /// bound to selectedPath.
        /// </summary>
        private static Picker CreatePicker(string itemsPath, string selectedPath, string displayPath, string title)
        {
            var picker = new Picker
            {
                IsVisible = false,
                ItemDisplayBinding = new Binding(displayPath),
                Title = title
            };
            picker.SetBinding(Picker.ItemsSourceProperty, itemsPath);
            picker.SetBinding(Picker.SelectedItemProperty, selectedPath);
            return picker;
        }

        /// <summary>
        /// Uses a direct cast, so a missing key or a wrong type throws at page construction.
        /// </summary>
        private static T FromResources<T>(string key)
        {
            return (T)Application.Current.Resources[key];
        }
    }
}

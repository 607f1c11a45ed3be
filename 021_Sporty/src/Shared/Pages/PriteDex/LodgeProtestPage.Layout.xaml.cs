/*
 * Builds the protest form in code: a bound, scrolling panel of date, track, reason, description
 * and question fields over a background, plus loading and success overlays.
 */
namespace Sporty.Shared.Pages.PriteDex;

using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Helpers;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Fields;
using Sporty.Shared.Views.PriteDex;
using System.Diagnostics.CodeAnalysis;

public partial class LodgeProtestPage : ContentPage
{
    private LodgeProtestPage Page;
    private Picker ReasonPicker, TrackPicker;

    /// <summary>
    /// Lets nullable analysis treat these fields as assigned once this method returns.
    /// </summary>
    [MemberNotNull(nameof(Page), nameof(ReasonPicker), nameof(TrackPicker))]
    private void InitializeComponent()
    {
        object Resource(string key) =>
            Resources.TryGetValue(key, out var value) ? value : Application.Current!.Resources[key];

        Page = this;

        var resources = new ResourceDictionary();

        var stackStyle = new Style(typeof(StackLayout));
        stackStyle.Setters.Add(new Setter { Property = StackBase.SpacingProperty, Value = 6d });
        resources.Add(stackStyle);

        var rightButtonStyle = new Style(typeof(Button));
        rightButtonStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 20, 0, 0) });
        rightButtonStyle.Setters.Add(new Setter { Property = Button.TextProperty, Value = "CREATE PROTEST" });
        rightButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Colors.Gray });
        rightButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
        rightButtonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Colors.Gray });
        rightButtonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
        rightButtonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 25 });
        rightButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });
        resources.Add("RightButton", rightButtonStyle);

        NavigationPage.SetHasNavigationBar(this, false);
        Resources = resources;

        var rootGrid = new Grid { RowSpacing = 0 };
        rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        var backgroundImage = new Image { Aspect = Aspect.AspectFill };
        Grid.SetRow(backgroundImage, 0);
        Grid.SetRowSpan(backgroundImage, 2);
        backgroundImage.SetBinding(Image.SourceProperty,
            new Binding("Licence", converter: (IValueConverter)Resource("PriteDexBackgroundImageConverter")));
        rootGrid.Children.Add(backgroundImage);

        var headerLayout = new StackLayout();
        Grid.SetRow(headerLayout, 0);

        var navBar = new CustomNavBar();
        navBar.SetBinding(CustomNavBar.BackCommandProperty, new Binding("BackCommand"));
        navBar.SetValue(CustomNavBar.TitleProperty, "Hearing/Protest");
        navBar.SetValue(CustomNavBar.HasRightItemProperty, false);
        headerLayout.Children.Add(navBar);

        var licenceDetail = new HeaderLicenceDetail { VerticalOptions = LayoutOptions.StartAndExpand };
        headerLayout.Children.Add(licenceDetail);
        rootGrid.Children.Add(headerLayout);

        var contentPanel = new PancakeView();
        contentPanel.SetValue(VisualElement.WidthRequestProperty, ScreenUtil.ScreenWidth);
        Grid.SetRow(contentPanel, 1);
        contentPanel.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(20, 20, 0, 0));
        contentPanel.SetValue(VisualElement.BackgroundColorProperty, Resource("PriteDexBackgroundColour"));

        var formLayout = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start,
            Padding = new Thickness(20, 10, 20, 10)
        };

        var pickerLayout = new StackLayout { IsVisible = false };

        ReasonPicker = new Picker();
        ReasonPicker.SetBinding(Picker.ItemsSourceProperty, new Binding("Reasons"));
        ReasonPicker.SetBinding(Picker.SelectedItemProperty, new Binding("SelectedReason"));
        ReasonPicker.ItemDisplayBinding = new Binding("Description");
        ReasonPicker.Title = "Reason Selection";
        pickerLayout.Children.Add(ReasonPicker);

        TrackPicker = new Picker();
        TrackPicker.SetBinding(Picker.ItemsSourceProperty, new Binding("Tracks"));
        TrackPicker.SetBinding(Picker.SelectedItemProperty, new Binding("SelectedTrack"));
        TrackPicker.ItemDisplayBinding = new Binding("Name");
        TrackPicker.Title = "Track Selection";
        pickerLayout.Children.Add(TrackPicker);
        formLayout.Children.Add(pickerLayout);

        var titleLabel = new Label { Text = "NEW HEARING/PROTEST" };
        titleLabel.SetValue(Label.TextColorProperty, Resource("PriteDexPrimaryButtonColour"));
        titleLabel.FontSize = 20;
        titleLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
        formLayout.Children.Add(titleLabel);

        var dateField = new SpDateField();
        dateField.SetValue(SpDateField.TitleProperty, "Date");
        dateField.SetBinding(SpDateField.DateProperty, new Binding("RaceDate"));
        formLayout.Children.Add(dateField);

        var trackTitle = new Label
        {
            Style = (Style)Resource("PriteDexTitle"),
            Margin = new Thickness(0, 10, 0, 0),
            Text = "Track"
        };
        formLayout.Children.Add(trackTitle);

        var trackGrid = new Grid();
        var trackTap = new TapGestureRecognizer();
        trackTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("TrackTappedCommand"));
        trackGrid.GestureRecognizers.Add(trackTap);

        var trackFrame = new PancakeView { VerticalOptions = LayoutOptions.CenterAndExpand };
        var trackBorder = new BorderMarkupExtension();
        trackBorder.SetValue(BorderMarkupExtension.ColorProperty, Resource("PriteDexBorderColour"));
        trackBorder.Thickness = 1;
        trackFrame.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)trackBorder).ProvideValue(null!));
        trackFrame.SetValue(VisualElement.BackgroundColorProperty, Resource("PriteDexInputColour"));
        trackFrame.HeightRequest = 40;
        trackGrid.Children.Add(trackFrame);

        var trackNameLabel = new Label();
        trackNameLabel.SetBinding(Label.TextProperty, new Binding("SelectedTrack.Name"));
        trackNameLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        trackNameLabel.Padding = new Thickness(20, 0, 0, 0);
        trackGrid.Children.Add(trackNameLabel);

        var trackChevron = new Label
        {
            Text = "\uF078",
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        trackChevron.SetValue(Label.FontFamilyProperty, Resource("FontAwesomeSolid"));
        trackChevron.Padding = new Thickness(0, 0, 20, 0);
        trackGrid.Children.Add(trackChevron);
        formLayout.Children.Add(trackGrid);

        var reasonTitle = new Label
        {
            Style = (Style)Resource("PriteDexTitle"),
            Text = "What is the reason for the Hearing/Protest",
            Margin = new Thickness(0, 10, 0, 0)
        };
        formLayout.Children.Add(reasonTitle);

        var reasonGrid = new Grid();
        var reasonTap = new TapGestureRecognizer();
        reasonTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ReasonTappedCommand"));
        reasonGrid.GestureRecognizers.Add(reasonTap);

        var reasonFrame = new PancakeView { VerticalOptions = LayoutOptions.CenterAndExpand };
        var reasonBorder = new BorderMarkupExtension();
        reasonBorder.SetValue(BorderMarkupExtension.ColorProperty, Resource("PriteDexBorderColour"));
        reasonBorder.Thickness = 1;
        reasonFrame.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)reasonBorder).ProvideValue(null!));
        reasonFrame.SetValue(VisualElement.BackgroundColorProperty, Resource("PriteDexInputColour"));
        reasonFrame.HeightRequest = 40;
        reasonGrid.Children.Add(reasonFrame);

        var reasonLabel = new Label();
        reasonLabel.SetBinding(Label.TextProperty, new Binding("SelectedReason.Description"));
        reasonLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        reasonLabel.Padding = new Thickness(20, 0, 0, 0);
        reasonGrid.Children.Add(reasonLabel);

        var reasonChevron = new Label
        {
            Text = "\uF078",
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        reasonChevron.SetValue(Label.FontFamilyProperty, Resource("FontAwesomeSolid"));
        reasonChevron.Padding = new Thickness(0, 0, 20, 0);
        reasonGrid.Children.Add(reasonChevron);
        formLayout.Children.Add(reasonGrid);

        var descriptionTitle = new Label
        {
            Style = (Style)Resource("PriteDexTitle"),
            Text = "Driver wants to request a Hearing/Protest because",
            Margin = new Thickness(0, 10, 0, 0)
        };
        formLayout.Children.Add(descriptionTitle);

        var descriptionFrame = new PancakeView();
        var descriptionBorder = new BorderMarkupExtension();
        descriptionBorder.SetValue(BorderMarkupExtension.ColorProperty, Colors.LightGray);
        descriptionBorder.Thickness = 1;
        descriptionFrame.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)descriptionBorder).ProvideValue(null!));
        descriptionFrame.SetValue(VisualElement.BackgroundColorProperty, Colors.White);
        descriptionFrame.SetValue(Border.PaddingProperty, new Thickness(5));

        var descriptionEditor = new Editor { HeightRequest = 80 };
        descriptionEditor.SetBinding(Editor.TextProperty, new Binding("Description"));
        descriptionFrame.SetValue(Border.ContentProperty, descriptionEditor);
        formLayout.Children.Add(descriptionFrame);

        var questionsLayout = new StackLayout();
        questionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Questions"));
        questionsLayout.Margin = new Thickness(0, 10, 0, 0);
        BindableLayout.SetItemTemplate(questionsLayout, CreateQuestionTemplate());
        formLayout.Children.Add(questionsLayout);

        var saveButton = new Button { Style = rightButtonStyle };
        saveButton.SetBinding(Button.CommandProperty, new Binding("SaveCommand"));

        var commonStates = new VisualStateGroup { Name = "CommonStates" };
        var disabledState = new VisualState { Name = "Disabled" };
        disabledState.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Colors.Gray });
        commonStates.States.Add(disabledState);
        VisualStateManager.GetVisualStateGroups(saveButton).Add(commonStates);

        var canSaveTrigger = new DataTrigger(typeof(Button))
        {
            Binding = new Binding("CanSave"),
            Value = "true"
        };
        canSaveTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Resource("PriteDexPrimaryButtonColour") });
        canSaveTrigger.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Colors.White });
        canSaveTrigger.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 0d });
        saveButton.Triggers.Add(canSaveTrigger);
        formLayout.Children.Add(saveButton);

        var scrollView = new ScrollView { Content = formLayout };
        var dockLayout = new DockLayout();
        dockLayout.Children.Add(scrollView);
        contentPanel.SetValue(Border.ContentProperty, dockLayout);
        rootGrid.Children.Add(contentPanel);

        var loadingView = new LoadingView();
        Grid.SetRow(loadingView, 0);
        Grid.SetRowSpan(loadingView, 3);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading"));
        rootGrid.Children.Add(loadingView);

        var successOverlay = new LoadingView();
        Grid.SetRow(successOverlay, 0);
        Grid.SetRowSpan(successOverlay, 3);
        successOverlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSuccessPopup"));
        rootGrid.Children.Add(successOverlay);

        var successPopup = new SuccessPopup();
        successPopup.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSuccessPopup"));
        Grid.SetRow(successPopup, 0);
        Grid.SetRowSpan(successPopup, 3);
        successPopup.SetBinding(SuccessPopup.ShowCompleteCommandProperty, new Binding("BackNoPromptCommand"));
        successPopup.SetValue(SuccessPopup.TextProperty, "Protest Raised");
        successPopup.SetBinding(SuccessPopup.ShowProperty, new Binding("ShowSuccessPopup"));
        rootGrid.Children.Add(successPopup);

        Content = rootGrid;
    }
}

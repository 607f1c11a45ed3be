/*
 * Builds the protest page's whole visual tree in code: a background image, a header, a rounded
 * form panel and two overlays on top. The form has three tap-to-open drop-downs, a description
 * editor, a bound list of questions and a save button. Every control gets its data and commands
 * from the binding context by path. The payment overlay and its backdrop show together whenever
 * ShowPaymentOptions is true.
 */
using CommunityToolkit.Maui.Layouts;
using Sporty.Controls;
using Sporty.Shared.Helpers;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Speedway;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LodgeProtestPage : ContentPage
{
	private LodgeProtestPage Page;
	/// <summary>
	/// Each picker is built hidden and then placed inside the drop-down grid that shows its
	/// selection.
	/// </summary>
	private Picker TrackPicker, ReasonPicker, ProductPicker;
	private PancakeView SuccessCircleObject;


	private void InitializeComponent()
	{
		var paymentOptionButtonStyle = new Style(typeof(Button))
		{
			Setters =
			{
				new Setter { Property = Button.TextColorProperty, Value = Colors.Gray },
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
				new Setter { Property = Button.BorderColorProperty, Value = Colors.Gray },
				new Setter { Property = Button.BorderWidthProperty, Value = 1d },
				new Setter { Property = Button.CornerRadiusProperty, Value = 25 },
				new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d }
			}
		};

		var rightButtonStyle = new Style(typeof(Button))
		{
			Setters =
			{
				new Setter { Property = View.MarginProperty, Value = new Thickness(0, 20, 0, 0) },
				new Setter { Property = Button.TextProperty, Value = "CREATE PROTEST" },
				new Setter { Property = Button.TextColorProperty, Value = Colors.Gray },
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
				new Setter { Property = Button.BorderColorProperty, Value = Colors.Gray },
				new Setter { Property = Button.BorderWidthProperty, Value = 1d },
				new Setter { Property = Button.CornerRadiusProperty, Value = 25 },
				new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d }
			}
		};

		Resources = new ResourceDictionary
		{
			{ "PaymentOptionButton", paymentOptionButtonStyle },
			{ "RightButton", rightButtonStyle }
		};

		Page = this;
		NavigationPage.SetHasNavigationBar(this, false);

		var rootGrid = new Grid
		{
			RowSpacing = 0,
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star)
			}
		};

		// Background image
		var backgroundImage = new Image
		{
			Aspect = Aspect.AspectFill,
			HeightRequest = 300,
			VerticalOptions = LayoutOptions.Start
		};
		Grid.SetRow(backgroundImage, 0);
		Grid.SetRowSpan(backgroundImage, 2);
		backgroundImage.SetBinding(Image.SourceProperty, new Binding("Licence", converter: (IValueConverter)FindStaticResource("SpeedwayBackgroundImageConverter")));
		rootGrid.Children.Add(backgroundImage);

		// Header
		var headerLayout = new StackLayout();
		Grid.SetRow(headerLayout, 0);
		var navBar = new CustomNavBar();
		navBar.SetBinding(CustomNavBar.BackCommandProperty, new Binding("BackCommand"));
		navBar.SetValue(CustomNavBar.TitleProperty, "Lodge a Protest");
		navBar.SetValue(CustomNavBar.HasRightItemProperty, false);
		headerLayout.Children.Add(navBar);
		headerLayout.Children.Add(new HeaderLicenceDetail { VerticalOptions = LayoutOptions.StartAndExpand });
		rootGrid.Children.Add(headerLayout);

		// Protest form
		var formPanel = new PancakeView
		{
			Margin = new Thickness(-1, 0, -1, 0),
			WidthRequest = ScreenUtil.ScreenWidthPlus2
		};
		Grid.SetRow(formPanel, 1);
		formPanel.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(20, 20, 0, 0));
		formPanel.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("SpeedwayBackgroundColour"));

		var dockLayout = new DockLayout();
		var scrollView = new ScrollView();
		scrollView.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("SpeedwayBackgroundColour"));

		var formLayout = new StackLayout
		{
			VerticalOptions = LayoutOptions.Start,
			Padding = new Thickness(20, 10, 20, 10)
		};

		var newProtestLabel = new Label
		{
			Text = "NEW PROTEST",
			FontSize = 20,
			HorizontalOptions = LayoutOptions.CenterAndExpand
		};
		newProtestLabel.SetValue(Label.TextColorProperty, FindStaticResource("SpeedwayPrimaryButtonColour"));
		formLayout.Children.Add(newProtestLabel);

		formLayout.Children.Add(CreateSectionTitle("Select Track"));
		TrackPicker = CreatePicker("Tracks", "SelectedTrack", "Name", "Track Selection");
		formLayout.Children.Add(CreateDropDown("TrackTappedCommand", "SelectedTrack.Name", TrackPicker));

		formLayout.Children.Add(CreateSectionTitle("What is the reason for protest"));
		ReasonPicker = CreatePicker("Reasons", "SelectedReason", "Description", "Reason Selection");
		formLayout.Children.Add(CreateDropDown("ReasonTappedCommand", "SelectedReason.Description", ReasonPicker));

		formLayout.Children.Add(CreateSectionTitle("Protest type"));
		ProductPicker = CreatePicker("Products", "SelectedProduct", "Name", "Protest type");
		formLayout.Children.Add(CreateDropDown("ProductTappedCommand", "SelectedProduct.Name", ProductPicker));

		formLayout.Children.Add(CreateSectionTitle("Driver wants to protest"));
		var descriptionFrame = new PancakeView
		{
			BackgroundColor = Colors.White
		};
		descriptionFrame.SetValue(PancakeView.BorderProperty, CreateBorder(Colors.LightGray));
		descriptionFrame.SetValue(Border.PaddingProperty, new Thickness(5));
		var descriptionEditor = new Editor { HeightRequest = 80 };
		descriptionEditor.SetBinding(Editor.TextProperty, new Binding("Description"));
		descriptionFrame.SetValue(Border.ContentProperty, descriptionEditor);
		formLayout.Children.Add(descriptionFrame);

		var questionsLayout = new StackLayout
		{
			Margin = new Thickness(0, 10, 0, 0)
		};
		questionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Questions"));
		BindableLayout.SetItemTemplate(questionsLayout, dataTempl);
		formLayout.Children.Add(questionsLayout);

		var saveButton = new Button
		{
			Style = rightButtonStyle
		};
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
		canSaveTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindStaticResource("SpeedwayPrimaryButtonColour") });
		canSaveTrigger.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Colors.White });
		canSaveTrigger.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 0d });
		saveButton.Triggers.Add(canSaveTrigger);
		formLayout.Children.Add(saveButton);

		scrollView.Content = formLayout;
		dockLayout.Children.Add(scrollView);
		formPanel.SetValue(Border.ContentProperty, dockLayout);
		rootGrid.Children.Add(formPanel);

		// Loading overlays
		var loadingView = new LoadingView();
		Grid.SetRow(loadingView, 0);
		Grid.SetRowSpan(loadingView, 2);
		loadingView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading"));
		rootGrid.Children.Add(loadingView);

		var paymentBackdrop = new LoadingView();
		Grid.SetRow(paymentBackdrop, 0);
		Grid.SetRowSpan(paymentBackdrop, 2);
		paymentBackdrop.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowPaymentOptions"));
		rootGrid.Children.Add(paymentBackdrop);

		// Payment options
		var paymentGrid = new Grid();
		Grid.SetRow(paymentGrid, 0);
		Grid.SetRowSpan(paymentGrid, 2);
		paymentGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowPaymentOptions"));

		SuccessCircleObject = new PancakeView
		{
			VerticalOptions = LayoutOptions.CenterAndExpand,
			HorizontalOptions = LayoutOptions.CenterAndExpand,
			WidthRequest = 250,
			BackgroundColor = Colors.White
		};
		SuccessCircleObject.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(5));
		SuccessCircleObject.SetValue(PancakeView.BorderProperty, CreateBorder(Colors.Black));

		var paymentLayout = new StackLayout
		{
			Margin = new Thickness(20),
			VerticalOptions = LayoutOptions.CenterAndExpand,
			HorizontalOptions = LayoutOptions.CenterAndExpand,
			Spacing = 15
		};

		var successLabel = new Label
		{
			FontAttributes = FontAttributes.Bold,
			Text = "Your protest was successfully raised",
			HorizontalTextAlignment = TextAlignment.Center
		};
		successLabel.SetValue(Label.TextColorProperty, FindStaticResource("SpeedwayPrimaryButtonColour"));
		paymentLayout.Children.Add(successLabel);

		paymentLayout.Children.Add(new Label
		{
			FontSize = 12,
			Text = "Please choose the payment method",
			HorizontalTextAlignment = TextAlignment.Center
		});

		paymentLayout.Children.Add(CreatePaymentButton(paymentOptionButtonStyle, "Credit Card", "CreditCard"));

		paymentLayout.Children.Add(new Label
		{
			Text = "Or",
			HorizontalTextAlignment = TextAlignment.Center,
			FontSize = 12
		});

		paymentLayout.Children.Add(CreatePaymentButton(paymentOptionButtonStyle, "Cash", "Cash"));

		SuccessCircleObject.SetValue(Border.ContentProperty, paymentLayout);
		paymentGrid.Children.Add(SuccessCircleObject);
		rootGrid.Children.Add(paymentGrid);

		Content = rootGrid;
	}

	private object FindStaticResource(string key)
	{
		// Page resources are checked first, then application resources. A key found in neither
		// makes the application indexer throw, and a missing Application.Current yields null.
		return Resources.TryGetValue(key, out var value) ? value : Microsoft.Maui.Controls.Application.Current?.Resources[key];
	}

	/// <summary>
	/// The markup extension is called directly with no service provider and yields a one-unit
	/// border in the given colour.
	/// </summary>
	private static BorderMarkup CreateBorder(object colour)
	{
		var border = new BorderMarkupExtension();
		border.SetValue(BorderMarkupExtension.ColorProperty, colour);
		border.Thickness = 1;
		return ((IMarkupExtension<BorderMarkup>)border).ProvideValue(null);
	}

	private Label CreateSectionTitle(string text)
	{
		var label = new Label
		{
			Text = text,
			Margin = new Thickness(0, 10, 0, 0)
		};
		label.SetValue(VisualElement.StyleProperty, FindStaticResource("SpeedwayTitle"));
		return label;
	}

	private static Picker CreatePicker(string itemsPath, string selectedItemPath, string displayPath, string title)
	{
		var picker = new Picker
		{
			IsVisible = false,
			ItemDisplayBinding = new Binding(displayPath),
			Title = title
		};
		picker.SetBinding(Picker.ItemsSourceProperty, new Binding(itemsPath));
		picker.SetBinding(Picker.SelectedItemProperty, new Binding(selectedItemPath));
		return picker;
	}

	/// <summary>
	/// Layers a bordered frame, the selected-item label, a chevron glyph and the hidden picker in
	/// one cell. A tap anywhere on the grid runs the bound command.
	/// </summary>
	private Grid CreateDropDown(string tappedCommandPath, string selectedTextPath, Picker picker)
	{
		var grid = new Grid();
		var tapGesture = new TapGestureRecognizer();
		tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(tappedCommandPath));
		grid.GestureRecognizers.Add(tapGesture);

		var inputFrame = new PancakeView
		{
			VerticalOptions = LayoutOptions.CenterAndExpand,
			HeightRequest = 40
		};
		inputFrame.SetValue(PancakeView.BorderProperty, CreateBorder(FindStaticResource("SpeedwayBorderColour")));
		inputFrame.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("SpeedwayInputColour"));
		grid.Children.Add(inputFrame);

		var selectedLabel = new Label
		{
			VerticalOptions = LayoutOptions.CenterAndExpand,
			Padding = new Thickness(20, 0, 0, 0)
		};
		selectedLabel.SetBinding(Label.TextProperty, new Binding(selectedTextPath));
		grid.Children.Add(selectedLabel);

		var chevronLabel = new Label
		{
			Text = "\uF078",
			HorizontalOptions = LayoutOptions.EndAndExpand,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			Padding = new Thickness(0, 0, 20, 0)
		};
		chevronLabel.SetValue(Label.FontFamilyProperty, FindStaticResource("FontAwesomeSolid"));
		grid.Children.Add(chevronLabel);

		grid.Children.Add(picker);
		return grid;
	}

	/// <summary>
	/// Both payment buttons share SelectPaymentMethodCommand. The CommandParameter tells them
	/// apart, for example "Cash".
	/// </summary>
	private static Button CreatePaymentButton(Style style, string text, string paymentMethod)
	{
		var button = new Button
		{
			Style = style,
			Text = text,
			CommandParameter = paymentMethod
		};
		button.SetBinding(Button.CommandProperty, new Binding("SelectPaymentMethodCommand"));
		return button;
	}
}

/*
 * Builds the vehicle history page in code: a bound background image and header sit above a rounded
 * panel holding a three-column data grid bound to Items. A loading overlay bound to IsLoading
 * covers both rows. Resource lookups check the page first, then the application.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Helpers;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Speedway;
using DataGrid = DevExpress.Maui.DataGrid;
namespace Sporty.Shared.Pages.Speedway {
    public partial class VehicleLogBookPage : global::Microsoft.Maui.Controls.ContentPage {
        /// <summary>
        /// The HeaderLabel style is registered before the columns are built so their header
        /// templates can use it. The loading view is added last so it draws over everything.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent() {
            Resources = new ResourceDictionary();

            var headerLabelStyle = new Style(typeof(Label));
            headerLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            headerLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            headerLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 14d });
            headerLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            headerLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("SpeedwayDarkColour") });
            headerLabelStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White });
            Resources.Add("HeaderLabel", headerLabelStyle);

            NavigationPage.SetHasNavigationBar(this, false);

            var rootGrid = new Grid { RowSpacing = 0 };
            rootGrid.SetValue(VisualElement.BackgroundColorProperty, GetStaticResource("SpeedwayBackgroundColour"));
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var backgroundImage = new Image
            {
                Aspect = Aspect.AspectFill,
                HeightRequest = 300,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(backgroundImage, 0);
            Grid.SetRowSpan(backgroundImage, 2);
            backgroundImage.SetBinding(Image.SourceProperty, new Binding("Vehicle", converter: (IValueConverter)GetStaticResource("SpeedwayBackgroundImageConverter")));
            rootGrid.Children.Add(backgroundImage);

            var header = new StackLayout();
            Grid.SetRow(header, 0);
            var navBar = new CustomNavBar();
            navBar.SetBinding(CustomNavBar.BackCommandProperty, "BackCommand");
            navBar.SetValue(CustomNavBar.TitleProperty, "Vehicle History");
            navBar.SetValue(CustomNavBar.HasRightItemProperty, false);
            header.Children.Add(navBar);
            header.Children.Add(new HeaderVehicleDetail());
            rootGrid.Children.Add(header);

            var pancake = new PancakeView
            {
                Margin = new Thickness(-2, 0, -2, 0),
                WidthRequest = ScreenUtil.ScreenWidthPlus4
            };
            Grid.SetRow(pancake, 1);
            pancake.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(20, 20, 0, 0));

            var dataGrid = new DataGrid.DataGridView();
            dataGrid.SetValue(VisualElement.BackgroundColorProperty, GetStaticResource("SpeedwayBackgroundColour"));
            dataGrid.Tap += DataGridView_OnTap;
            dataGrid.SetBinding(DataGrid.DataGridView.ItemsSourceProperty, "Items");
            dataGrid.VerticalOptions = LayoutOptions.FillAndExpand;
            dataGrid.SetValue(DataGrid.DataGridView.BorderColorProperty, GetStaticResource("SpeedwayBorderColour"));

            var cellAppearance = new DataGrid.CellAppearance();
            cellAppearance.SetValue(DataGrid.CellAppearance.SelectionColorProperty, Colors.Transparent);
            cellAppearance.SetValue(DataGrid.DataGridItemAppearanceBase.BackgroundColorProperty, new Color(0.9490196f, 0.9490196f, 0.9490196f, 1f));
            dataGrid.SetValue(DataGrid.DataGridView.CellAppearanceProperty, cellAppearance);

            var dateColumn = new DataGrid.TemplateColumn();
            dateColumn.SetValue(DataGrid.GridColumn.CaptionProperty, "DATE");
            dateColumn.SetValue(DataGrid.GridColumn.WidthProperty, new GridLength(5, GridUnitType.Star));
            dateColumn.SetValue(DataGrid.GridColumn.FieldNameProperty, "Date");
            var dateHeaderTemplate = CreateDateHeaderTemplate();
            dateColumn.SetValue(DataGrid.GridColumn.HeaderContentTemplateProperty, dateHeaderTemplate);
            var dateCellTemplate = CreateDateCellTemplate();
            dateColumn.SetValue(DataGrid.TemplateColumn.DisplayTemplateProperty, dateCellTemplate);
            dataGrid.Columns.Add(dateColumn);

            var formColumn = new DataGrid.TemplateColumn();
            formColumn.SetValue(DataGrid.GridColumn.CaptionProperty, "FORM");
            formColumn.SetValue(DataGrid.GridColumn.WidthProperty, new GridLength(8, GridUnitType.Star));
            formColumn.SetValue(DataGrid.GridColumn.FieldNameProperty, "Title");
            var formHeaderTemplate = CreateFormHeaderTemplate();
            formColumn.SetValue(DataGrid.GridColumn.HeaderContentTemplateProperty, formHeaderTemplate);
            var formCellTemplate = CreateValueCellTemplate();
            formColumn.SetValue(DataGrid.TemplateColumn.DisplayTemplateProperty, formCellTemplate);
            dataGrid.Columns.Add(formColumn);

            var resultColumn = new DataGrid.TemplateColumn();
            resultColumn.SetValue(DataGrid.GridColumn.CaptionProperty, "PASS / FAIL");
            resultColumn.SetValue(DataGrid.GridColumn.WidthProperty, new GridLength(5, GridUnitType.Star));
            // The result header's template exists nowhere: a header label as the other columns have.
            var resultHeaderTemplate = new DataTemplate(() => new Label { Style = FindStyle("HeaderLabel"), Text = "PASS / FAIL" });
            resultColumn.SetValue(DataGrid.GridColumn.HeaderContentTemplateProperty, resultHeaderTemplate);
            var resultCellTemplate = CreatePassFailCellTemplate();
            resultColumn.SetValue(DataGrid.TemplateColumn.DisplayTemplateProperty, resultCellTemplate);
            dataGrid.Columns.Add(resultColumn);

            pancake.Content = dataGrid;
            rootGrid.Children.Add(pancake);

            var loadingView = new LoadingView();
            Grid.SetRowSpan(loadingView, 2);
            loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            rootGrid.Children.Add(loadingView);

            Content = rootGrid;
        }

        private object GetStaticResource(string key) {
            // Page resources win over application resources with the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // A missing key throws instead of returning null.
            throw new XamlParseException($"StaticResource not found for key {key}");
        }
    }
}

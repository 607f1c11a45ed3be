/*
 * Adds to the drivers licence page a bindable HasLicence flag and a data template, built in code,
 * that renders one licence grade item. The item shows its grade name and formatted expiry date
 * side by side, and below them a foreign-grade section that appears only when the item has foreign
 * licence recognition. Styles and the date converter are looked up by key, first in the page's
 * resources and then in the application's.
 */
using Sporty.Api.Mimevo.Models;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DriversLicencePage
{
    /// <summary>
    /// Registered as a bindable property with a default of false, so HasLicence can take part in
    /// data binding.
    /// </summary>
    public static readonly BindableProperty
        HasLicenceProperty = BindableProperty.Create(
            nameof(HasLicence),
            typeof(bool),
            typeof(DriversLicencePage),
            default(bool));

    public bool HasLicence
    {
        get => (bool)GetValue(HasLicenceProperty);
        set => SetValue(HasLicenceProperty, value);
    }

    /// <summary>
    /// The lambda runs once for each rendered item and builds a fresh view tree, whose bindings
    /// resolve against that item, a LicenceGrade.
    /// </summary>
    private DataTemplate CreateLicenceGradeTemplate()
    {
        return new DataTemplate(() =>
        {
            // The star column takes the remaining width, which pushes the expiry date, in its
            // auto-sized column, to the right edge.
            var gradeGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto))
            };

            var gradeNameLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = (Style)FindResource("TextValue")
            };
            Grid.SetColumn(gradeNameLabel, 0);
            gradeNameLabel.SetBinding(Label.TextProperty, new Binding(nameof(LicenceGrade.GradeName)));
            gradeGrid.Children.Add(gradeNameLabel);

            var expiryDateLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                Style = (Style)FindResource("TextValue")
            };
            Grid.SetColumn(expiryDateLabel, 1);
            // The raw ExpiryDate passes through the DateFormatConverter resource before it is
            // shown.
            expiryDateLabel.SetBinding(
                Label.TextProperty,
                new Binding(
                    nameof(LicenceGrade.ExpiryDate),
                    converter: (IValueConverter)FindResource("DateFormatConverter")));
            gradeGrid.Children.Add(expiryDateLabel);

            var foreignLicenceLayout = new StackLayout
            {
                Spacing = 0d
            };
            // The whole foreign block, including its fixed title, is hidden unless
            // HasForeignLicenceRecognition is true.
            foreignLicenceLayout.SetBinding(
                VisualElement.IsVisibleProperty,
                new Binding(nameof(LicenceGrade.HasForeignLicenceRecognition)));

            var foreignLicenceTitleLabel = new Label
            {
                Text = "Foreign Licence Grade",
                Style = (Style)FindResource("TextTitle")
            };
            foreignLicenceLayout.Children.Add(foreignLicenceTitleLabel);

            var foreignLicenceGradeLabel = new Label
            {
                Style = (Style)FindResource("TextValue")
            };
            foreignLicenceGradeLabel.SetBinding(
                Label.TextProperty,
                new Binding(nameof(LicenceGrade.ForeignLicenceGrade)));
            foreignLicenceLayout.Children.Add(foreignLicenceGradeLabel);

            var rootLayout = new VerticalStackLayout();
            rootLayout.Children.Add(gradeGrid);
            rootLayout.Children.Add(foreignLicenceLayout);
            return rootLayout;
        });
    }

    /// <summary>
    /// Page resources win over application resources with the same key; with neither, null is
    /// returned and the callers' casts yield a null style or converter.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var pageValue))
            return pageValue;

        if (Microsoft.Maui.Controls.Application.Current?.Resources != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var appValue))
            return appValue;

        return null;
    }
}

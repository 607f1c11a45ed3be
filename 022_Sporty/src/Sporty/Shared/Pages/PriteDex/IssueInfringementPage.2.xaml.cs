/*
 * Builds the page that shows infringement details. The constructor takes the view model from the
 * service locator as binding context and hands an Autofac-resolved navigation service to the
 * page's NavigationPage member. A private method builds the per-item template. Its date labels use
 * a converter looked up first in page resources, then in application resources.
 */
namespace Sporty.Shared.Pages.PriteDex
{
    using Autofac;

    using CommonServiceLocator;

    using GarmeRen.Helpers;
    using Sporty.Shared.Dialogs;
    using Sporty.Shared.ViewModels.PriteDex;
    using Sporty.Shared.Views.Base;
    using Sporty.Shared.Views.Infrastructure;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IssueInfringementPage : ContentPage
    {
        public IssueInfringementPage()
        {
            // Loads the XAML-declared elements before the binding context is assigned, so bindings
            // on them apply to the view model.
            this.InitializeComponent();

            this.BindingContext = ServiceLocator.Current.GetInstance<IssueInfringementPageViewModel>();
            this.NavigationPage.Navigation = Dependency.Container.Resolve<INavigationSaga>();
            // Gives NavigationPage a back-reference to this page alongside the navigation service.
            this.NavigationPage.ViewController = this;
        }

        private DataTemplate CreateInfringementItemTemplate()
        {
            // Each item renders as a two-by-two grid, with captions in row 0 and bound values in
            // row 1. Issued date is in column 0 and valid-to date in column 1.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                var smallSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));

                var issuedCaption = new Label { FontSize = smallSize, Text = "Issued Date" };
                Grid.SetRow(issuedCaption, 0);
                Grid.SetColumn(issuedCaption, 0);
                grid.Children.Add(issuedCaption);

                var issuedValue = new Label
                {
                    FontSize = smallSize,
                    FontAttributes = FontAttributes.Bold,
                    TextDecorations = TextDecorations.Underline,
                    TextColor = Color.Blue,
                };
                Grid.SetRow(issuedValue, 1);
                Grid.SetColumn(issuedValue, 0);
                issuedValue.SetBinding(Label.TextProperty, new Binding("RaceDate", converter: this.GetDateFormatConverter()));

                var openForm = new TapGestureRecognizer();
                // The source is the page, so the command comes from the page's view model and not
                // from the item. The item still supplies FormUrl as the parameter, and a tap runs
                // OpenFormCommand with that URL.
                openForm.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenFormCommand", source: this));
                openForm.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("FormUrl"));
                issuedValue.GestureRecognizers.Add(openForm);
                grid.Children.Add(issuedValue);

                var validCaption = new Label { FontSize = smallSize, Text = "Valid To" };
                Grid.SetRow(validCaption, 0);
                Grid.SetColumn(validCaption, 1);
                grid.Children.Add(validCaption);

                var validValue = new Label
                {
                    FontSize = smallSize,
                    FontAttributes = FontAttributes.Bold,
                };
                Grid.SetRow(validValue, 1);
                Grid.SetColumn(validValue, 1);
                validValue.SetBinding(Label.TextProperty, new Binding("ValidUntil", converter: this.GetDateFormatConverter()));
                grid.Children.Add(validValue);

                return grid;
            });
        }

        private IValueConverter GetDateFormatConverter()
        {
            // A converter defined on the page overrides the application-wide one with the same
            // key.
            if (this.Resources != null && this.Resources.TryGetValue("DateFormatConverter", out var converter))
            {
                return (IValueConverter)converter;
            }

            // The dictionary indexer throws if neither dictionary defines the key, and the cast
            // throws if the entry is not an IValueConverter.
            return (IValueConverter)Application.Current.Resources["DateFormatConverter"];
        }
    }
}

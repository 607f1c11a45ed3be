/*
 * Code-behind for a rules page that lists rules through a template built in code and binds it to
 * an IssueInfringementViewModel. The constructor sets the view model before building the template,
 * and infringements are reloaded each time the page appears. Each rule row holds two layouts in
 * the same grid cell, and the view model's IsExistingInfringementCheck flag decides which one
 * shows. Template commands bind back to the page's view model and pass the tapped rule as the
 * parameter. A second pop-up toggles visibility, and a menu opens a rules document chosen by
 * language.
 */
using System.Threading.Tasks;
using Sporty.Shared.ViewModels.PriteDex;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IssueInfringementPage : ContentPage
    {
        public IssueInfringementPage()
        {
            InitializeComponent();
            // The view model is assigned before the template is built, though the template's
            // "BindingContext." bindings use the page as their source and so would follow a later
            // change anyway.
            BindingContext = new IssueInfringementViewModel();
            BindableLayout.SetItemTemplate(rulesList, CreateRuleTemplate());
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, not only the first, so returning to the page
            // refetches the list.
            await LoadInfringements();
        }

        private async Task LoadInfringements()
        {
            // The cast assumes BindingContext is still the view model set in the constructor, and
            // fails if it was replaced by another type.
            await LoadingWrapper.WrapLoading(((IssueInfringementViewModel)BindingContext).LoadInfringements);
        }

        private void btnViewAlerts_Clicked(object sender, System.EventArgs e)
        {
            rulesAPopup.IsVisible = true;
        }

        private void closeAlerts_Clicked(object sender, System.EventArgs e)
        {
            rulesAPopup.IsVisible = false;
        }

        private object GetResource(string key)
        {
            // Page-level resources take precedence. The application dictionary is indexed
            // directly, so a key found in neither dictionary fails at that lookup rather than
            // returning null.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            return Application.Current.Resources[key];
        }

        private DataTemplate CreateRuleTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();

                var ruleLayout = new StackLayout();
                // Binding to the page rather than the row item reaches the view model's flag. The
                // inverse converter makes this plain layout visible exactly when the check layout
                // below is hidden.
                ruleLayout.SetBinding(IsVisibleProperty, new Binding("BindingContext.IsExistingInfringementCheck", converter: (IValueConverter)GetResource("InverseBoolValueConverter"), source: this));

                var ruleLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                    Padding = new Thickness(10, 10, 10, 0),
                    TextColor = (Color)GetResource("TextDark"),
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
                ruleLabel.SetBinding(Label.TextProperty, "RuleNumber");

                var ruleTap = new TapGestureRecognizer();
                ruleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectedRuleCommand", source: this));
                // The "." path passes the row's own item, the rule, as the command parameter.
                ruleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                ruleLabel.GestureRecognizers.Add(ruleTap);

                ruleLayout.Children.Add(ruleLabel);
                // Both layouts go into the same grid cell without row or column settings, so they
                // overlap. Visibility alone keeps only one on screen.
                grid.Children.Add(ruleLayout);

                var checkLayout = new StackLayout
                {
                    Padding = new Thickness(10, 10, 10, 20)
                };
                checkLayout.SetBinding(IsVisibleProperty, new Binding("BindingContext.IsExistingInfringementCheck", source: this));

                var headerLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };

                var checkRuleLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                    TextColor = (Color)GetResource("TextDark"),
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
                checkRuleLabel.SetBinding(Label.TextProperty, "RuleNumber");
                headerLayout.Children.Add(checkRuleLabel);

                var chooseRuleButton = new Button
                {
                    BackgroundColor = (Color)GetResource("Green"),
                    Padding = new Thickness(15, 0, 15, 0),
                    FontSize = 10,
                    HeightRequest = 40,
                    Text = "Choose Rule"
                };
                chooseRuleButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.SelectedRulePostInfringementCheckCommand", source: this));
                chooseRuleButton.SetBinding(Button.CommandParameterProperty, ".");
                headerLayout.Children.Add(chooseRuleButton);

                checkLayout.Children.Add(headerLayout);

                var infringementsLayout = new StackLayout();
                // This path has no source, so it resolves against the row item, which must expose
                // ExistingInfringements.
                infringementsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "ExistingInfringements");
                BindableLayout.SetItemTemplate(infringementsLayout, CreateExistingInfringementTemplate());
                checkLayout.Children.Add(infringementsLayout);

                grid.Children.Add(checkLayout);

                return grid;
            });
        }

        private async void Link_Clicked(object sender, System.EventArgs e)
        {
            ContextMenu contextMenu = new ContextMenu
            {
                WidthRequest = 160
            };

            contextMenu.MenuItems.Add(new MenuItem { Text = "English CIK" });
            contextMenu.MenuItems.Add(new MenuItem { Text = "Deutsch CIK" });
            contextMenu.MenuItems.Add(new MenuItem { Text = "Nederlands CIK-FIA" });
            contextMenu.MenuItems.Add(new MenuItem { Text = "Français CIK-FIA" });
            contextMenu.MenuItems.Add(new MenuItem { Text = "Italiano CIK-FIA" });
            contextMenu.MenuItems.Add(new MenuItem { Text = "Français CIDEK" });

            var option = await contextMenu.ShowAsync();

            // A null result means the menu was dismissed without a choice, so nothing opens.
            if (option == null) return;

            // Matching is on the displayed text, so each case label must equal its menu item text
            // exactly. With no default case, a text that matches no label opens nothing.
            switch (option.Text)
            {
                case "English CIK":
                    await Launcher.OpenAsync("https://rules.example/en_nz_IFR7.pdf");
                    break;
                case "Deutsch CIK":
                    await Launcher.OpenAsync("https://rules.example/de_nz_IFR7.pdf");
                    break;
                case "Nederlands CIK-FIA":
                    await Launcher.OpenAsync("https://rules.example/nl_nz_IFR7.pdf");
                    break;
                case "Français CIK-FIA":
                    await Launcher.OpenAsync("https://rules.example/fr_nz_IFR7.pdf");
                    break;
                case "Italiano CIK-FIA":
                    await Launcher.OpenAsync("https://rules.example/it_nz_IFR7.pdf");
                    break;
                case "Français CIDEK":
                    await Launcher.OpenAsync("https://rules.example/fr_nz_IFR7CIDEK.pdf");
                    break;
            }
        }
    }
}

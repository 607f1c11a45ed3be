/*
 * Shows the details of one speedway meet. The constructor wraps the given meet in a new view model
 * and makes it the binding context. Each time the page appears, the view model's init command
 * runs. A data template builds tappable form-name links, and a tap on one goes to a command on the
 * page's view model.
 */
using GarmeRen.Speedway;
using Sporty.Shared.Adapters.Speedway;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Speedway;
using Dashboard.ViewModels;
using FFImageLoading.Forms;
using GarmeRen.General;
using Sporty.Shared.Extensions;
using Sporty.Shared.FreshMvvmExtensions;
using Sporty.Shared.ViewModels.Dashboard;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using Sporty.Shared.Resources;
using Sporty.Shared.Resources.FontAwesome;
using Sporty.Shared.SpecificationDesign;
using Sporty.Shared.SpecificationDesign.Speedway;
using Sporty.Shared.ViewModels;
using Xamarin.Essentials;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MeetDetailPage : ContentPage
	{
	    private MeetDetailViewModel _viewModel;
	    private readonly ISettingsService _settingsService;

	    public MeetDetailPage(MeetViewModel meet)
		{
			InitializeComponent ();
		    // This is resolved from the current TinyIoC container, so ISettingsService must be
		    // registered before this page is constructed.
		    _settingsService = TinyIoCContainer.Current.Resolve<ISettingsService>();

		    _viewModel = new MeetDetailViewModel
		    {
		        MeetId = meet.Id,
		        Meet = meet
		    };

		    BindingContext = _viewModel;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
            // This runs on every appearance, not only the first, so returning to the page executes
            // the init command again with a null parameter.
            _viewModel.InitCommand.Execute(null);
		}

		protected override bool OnBackButtonPressed()
		{	
			return base.OnBackButtonPressed();
		}

		private DataTemplate CreateFormUrlTemplate()
		{
		    return new DataTemplate(() =>
		    {
		        var formUrlText = new Label
		        {
		            TextDecorations = TextDecorations.Underline,
		            HorizontalOptions = LayoutOptions.Start,
		            HorizontalTextAlignment = TextAlignment.Start,
		            FontSize = 12
		        };
		        formUrlText.SetBinding(Label.TextProperty, "FormName");

		        var tapGesture = new TapGestureRecognizer();
		        // The binding source is the page, not the row, so the command is looked up on the
		        // page's view model even though each label's context is the bound item.
		        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: this));
		        // The "." path passes the whole bound item as the parameter, so the command
		        // receives the tapped entry rather than only its FormName text.
		        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
		        formUrlText.GestureRecognizers.Add(tapGesture);

		        var stack = new StackLayout();
		        stack.Children.Add(formUrlText);

		        // Each row is a white card inset 20 units left and right and 10 units top and
		        // bottom.
		        return new ContentView
		        {
		            Content = new PancakeView
		            {
		                BackgroundColor = Color.White,
		                Margin = new Thickness(20, 10, 20, 10),
		                Content = stack
		            }
		        };
		    });
		}
    }
}

using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class AddClassPage : ContentPage
{
	public AddClassPage()
	{
		InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		if (BindingContext is AddClassPageModel pm)
		{
			pm.ClassTapped += PmOnClassTapped;
		}
	}

	private void PmOnClassTapped(object? sender, EventArgs e)
	{
		ClassPicker.FocusFix();

        if (BindingContext is AddClassPageModel pm)
        {
            // Preselects the first class when none is chosen yet; stays null when Classes is null or empty.
            if (pm.SelectedClass == null)
                pm.SelectedClass = pm.Classes?.FirstOrDefault();
        }
    }
}

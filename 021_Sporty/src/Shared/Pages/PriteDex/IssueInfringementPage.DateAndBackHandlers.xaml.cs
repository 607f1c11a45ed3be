using System;
using Sporty.Api.PriteDex.Models;

namespace Sporty.Shared.Pages.PriteDex;

public partial class IssueInfringementPage : ContentPage
{
    private void OnDateSelected(object sender, DateChangedEventArgs e)
    {
        var dayAfterRace = e.NewDate?.AddDays(1);
        // Minimum is the day after the race, so the race day itself is also excluded; it is set first,
        // so that an earlier race date is not held up to the old minimum.
        ValidUntilDatePicker.MinimumDate = dayAfterRace; // Prevent selecting dates before race date
        // Validity date resets to the day after the race whenever the race date changes, e.g. race
        // 10 June gives 11 June.
        ValidUntilDatePicker.Date = dayAfterRace;
    }

    private void OnBackClicked(object sender, EventArgs e)
    {
        Navigation.PopAsync();
    }
}

namespace Sporty.Shared.Pages;

/// <summary>
/// Opens a hidden picker's list from a tap elsewhere on the page.
/// </summary>
public static class PickerExtensions
{
    /// <summary>
    /// Unfocuses first so that a picker that still holds focus opens again.
    /// </summary>
    public static void FocusFix(this Picker picker)
    {
        picker.Unfocus();
        picker.Focus();
    }
}

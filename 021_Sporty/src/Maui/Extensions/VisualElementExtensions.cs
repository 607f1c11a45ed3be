namespace Sporty.Maui.Extensions;

public static class VisualElementExtensions
{
    /// <summary>
    /// Opens a picker from code (a tap on its cell or label): a picker that still has the focus
    /// does not open again on Focus(), so it is unfocused first.
    /// </summary>
    public static void FocusFix(this VisualElement element)
    {
        if (element.IsFocused)
        {
            element.Unfocus();
        }

        element.Focus();
    }
}

namespace Sporty.Shared.Pages.Officials
{
    public partial class ViewFootballScorePage : global::Microsoft.Maui.Controls.ContentPage
    {
    }
}

namespace Maui.FixesAndWorkarounds
{
    [global::System.Flags]
    public enum KeyboardKeys
    {
        None = 0,
        A = 0x1,
        B = 0x2
    }

    [global::System.Flags]
    public enum KeyboardModifiers
    {
        None = 0,
        Shift = 0x2,
        Command = 0x4,
        Control = 0x8,
        Alt = 0x10
    }
}

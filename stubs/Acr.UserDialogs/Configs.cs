// Stand-in for Acr.UserDialogs' config and result types: ConfirmConfig, ActionSheetConfig, ActionSheetOption, ToastConfig, PromptResult.
namespace Acr.UserDialogs;

public class ConfirmConfig
{
    public string Title { get; set; }
    public string Message { get; set; }
    public string OkText { get; set; } = "OK";
    public string CancelText { get; set; } = "Cancel";
    public Action<bool> OnAction { get; set; }
}

public class ActionSheetOption
{
    public ActionSheetOption(string text, Action action = null, string itemIcon = null)
    {
        Text = text;
        Action = action;
        ItemIcon = itemIcon;
    }

    public string Text { get; set; }
    public Action Action { get; set; }
    public string ItemIcon { get; set; }
}

public class ActionSheetConfig
{
    public string Title { get; set; }
    public string Message { get; set; }
    public IList<ActionSheetOption> Options { get; set; } = new List<ActionSheetOption>();
}

public enum ToastPosition
{
    Top,
    Bottom
}

public class ToastConfig
{
    public ToastConfig(string message)
    {
        Message = message;
    }

    public string Message { get; set; }
    public System.Drawing.Color? BackgroundColor { get; set; }
    public System.Drawing.Color? MessageTextColor { get; set; }
    public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(3);
    public ToastPosition Position { get; set; } = ToastPosition.Bottom;
}

/// <summary>
/// Only Default is declared here; Acr.UserDialogs' InputType has further members, such as Number
/// and Password.
/// </summary>
public enum InputType
{
    Default
}

public class PromptResult
{
    public PromptResult(bool ok, string text)
    {
        Ok = ok;
        Text = text;
    }

    public bool Ok { get; }
    public string Text { get; }
    public string Value => Text;
}

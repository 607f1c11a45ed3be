// Part of the DevExpress.Maui.Editors stand-in: the bases of the editors' Android wrappers (009's DateEditWrapper, TimeEditWrapper,
// NumericEditWrapper, MultilineEditWrapper, ItemsEditBaseWrapper and AutoCompleteEditWrapper): what every editor keeps in step with
// its Android editor (enabled state, icon colours, the clear icon, the box margin, focus, the shown text), the text editors' keyboard
// and return key, and the auto-complete editor's Android view.
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;
using AContext = global::Android.Content.Context;
using ADrawable = global::Android.Graphics.Drawables.Drawable;
using ImeAction = global::Android.Views.InputMethods.ImeAction;

namespace DevExpress.Maui.Editors.Android.Internal;

internal abstract class EditBaseWrapper<TElement, TControl, TController> : DXViewWrapper<TElement, TControl>
    where TElement : EditBase, TController
    where TControl : global::DevExpress.Android.Editors.EditBase
    where TController : IEditController
{
    protected TController Controller => Element;
    protected Locker Locker { get; } = new Locker();
    protected virtual EditBaseActualAppearance ActualAppearance => Element.ActualAppearance;
    protected virtual bool RequiresInputModeChange => false;
    protected virtual ImeAction DefaultImeOptions => ImeAction.Done;

    public override void Setup()
    {
        base.Setup();
        Control.SetClearIconClickedListener(new IconClickedListener(() => Controller.SendClearIconClicked()));
        Control.SetOnBoxMarginChangedListener(new BoxModeChangedListener(new WeakReference<EditBase>(Element), new WeakReference<AContext>(Context)));
    }

    public override void Connect()
    {
        base.Connect();
        Element.IconPropertyChanged += OnIconPropertyChanged;
        Control.FocusChange += OnFocusChange;
    }

    public override void Disconnect()
    {
        Element.IconPropertyChanged -= OnIconPropertyChanged;
        if (Control != null)
            Control.FocusChange -= OnFocusChange;
        base.Disconnect();
    }

    public override void UpdateValue(string property)
    {
        switch (property)
        {
            case nameof(EditBase.IsEnabled):
                Control.Enabled = Element.IsEnabled;
                break;
            case nameof(EditBase.IconColor):
                UpdateIconsColors();
                break;
            case nameof(EditBase.DisabledIconColor):
                UpdateDisabledIconsColor();
                break;
            default:
                base.UpdateValue(property);
                break;
        }
    }

    public override void UpdateAll()
    {
        base.UpdateAll();
        Control.Enabled = Element.IsEnabled;
        Control.ImeOptions = DefaultImeOptions;
        UpdateAppearance();
        SetDisplayTextFromNative();
    }

    protected virtual void UpdateAppearance()
    {
        UpdateIconsColors();
        UpdateDisabledIconsColor();
    }

    protected virtual void UpdateIconsColors()
    {
    }

    protected virtual void UpdateDisabledIconsColor()
    {
    }

    protected virtual void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e)
    {
    }

    protected virtual void HandlePlatformFocusChange(bool hasFocus)
    {
        ((IView)Element).IsFocused = hasFocus;
    }

    // Loads the icon and hands it to the Android editor once it is there (while the editor is still shown); no icon clears it at once.
    protected void UpdateIconCore(ImageSource source, Action<ADrawable> setIcon)
    {
        if (source == null)
        {
            setIcon(null);
            return;
        }
        ImageConverter.SetPlatformImageAsync(Element.Dispatcher, source, drawable =>
        {
            if (Control != null)
                setIcon(drawable);
        });
    }

    protected void SetDisplayTextFromNative()
    {
        Element.DisplayText = Control.DisplayTextFormatted?.ToString();
    }

    void OnFocusChange(object sender, global::Android.Views.View.FocusChangeEventArgs e) => HandlePlatformFocusChange(e.HasFocus);
}

internal abstract class TextEditBaseWrapper<TElement, TControl, TController> : EditBaseWrapper<TElement, TControl, TController>
    where TElement : TextEditBase, TController
    where TControl : global::DevExpress.Android.Editors.TextEditBase
    where TController : IEditController
{
    public override void Connect()
    {
        base.Connect();
        Control.EditorAction += OnEditorAction;
    }

    public override void Disconnect()
    {
        if (Control != null)
            Control.EditorAction -= OnEditorAction;
        base.Disconnect();
    }

    public override void UpdateValue(string property)
    {
        switch (property)
        {
            case nameof(TextEditBase.Keyboard):
                UpdateKeyboard();
                break;
            case nameof(TextEditBase.ReturnType):
                UpdateReturnType();
                break;
            default:
                base.UpdateValue(property);
                break;
        }
    }

    public override void UpdateAll()
    {
        base.UpdateAll();
        UpdateKeyboard();
    }

    protected virtual void UpdateKeyboard()
    {
        Control.InputType = Element.Keyboard.ToInputType();
        UpdateReturnType();
    }

    // The editor's own return key, else the one its wrapper takes by default.
    protected void UpdateReturnType()
    {
        Control.ImeOptions = Element.ReturnType == ReturnType.Default ? DefaultImeOptions : Element.ReturnType.ToPlatform();
    }

    protected virtual bool HandleOnEditorAction(ImeAction actionId)
    {
        Element.SendCompleted();
        return true;
    }

    void OnEditorAction(object sender, global::DevExpress.Android.Editors.EditActionEventArgs e) => e.Handled = HandleOnEditorAction(e.ActionId);
}

internal abstract class AutoCompleteEditBaseWrapper<TElement, TController> : ItemsEditBaseWrapper<TElement, global::DevExpress.Android.Editors.AutoCompleteEdit, TController>
    where TElement : ItemsEditBase, TController
    where TController : IEditController
{
    public override global::DevExpress.Android.Editors.AutoCompleteEdit CreateNativeView() => new global::DevExpress.Android.Editors.AutoCompleteEdit(Context);
}

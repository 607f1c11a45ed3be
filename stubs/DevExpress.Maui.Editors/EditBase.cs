// Part of the DevExpress.Maui.Editors stand-in: the base of the editors (text, numeric, date, time, list editors) whose Android parts are
// 009's wrappers: what they read, as bindable properties; the text the platform view shows; the icon and clear icon events.
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public enum IconVisibility
{
    Auto,
    Always,
    Never,
    VisibleWhenEditValueIsSet
}

public abstract class EditBase : View, IDXViewController, IEditController
{
    public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(EditBase), false);
    public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
    public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(EditBase), Keyboard.Default);
    public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }
    public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(EditBase));
    public Color IconColor { get => (Color)GetValue(IconColorProperty); set => SetValue(IconColorProperty, value); }
    public static readonly BindableProperty DisabledIconColorProperty = BindableProperty.Create(nameof(DisabledIconColor), typeof(Color), typeof(EditBase));
    public Color DisabledIconColor { get => (Color)GetValue(DisabledIconColorProperty); set => SetValue(DisabledIconColorProperty, value); }
    public static readonly BindableProperty ClearIconProperty = CreateIconProperty(nameof(ClearIcon), typeof(EditBase), IconType.Clear);
    public ImageSource ClearIcon { get => (ImageSource)GetValue(ClearIconProperty); set => SetValue(ClearIconProperty, value); }
    public static readonly BindableProperty ClearIconVisibilityProperty = BindableProperty.Create(nameof(ClearIconVisibility), typeof(IconVisibility), typeof(EditBase), IconVisibility.Auto);
    public IconVisibility ClearIconVisibility { get => (IconVisibility)GetValue(ClearIconVisibilityProperty); set => SetValue(ClearIconVisibilityProperty, value); }
    public static readonly BindableProperty PrefixProperty = BindableProperty.Create(nameof(Prefix), typeof(string), typeof(EditBase));
    public string Prefix { get => (string)GetValue(PrefixProperty); set => SetValue(PrefixProperty, value); }
    public static readonly BindableProperty SuffixProperty = BindableProperty.Create(nameof(Suffix), typeof(string), typeof(EditBase));
    public string Suffix { get => (string)GetValue(SuffixProperty); set => SetValue(SuffixProperty, value); }
    public static readonly BindableProperty AffixIndentProperty = BindableProperty.Create(nameof(AffixIndent), typeof(double), typeof(EditBase), 0d);
    public double AffixIndent { get => (double)GetValue(AffixIndentProperty); set => SetValue(AffixIndentProperty, value); }
    public static readonly BindableProperty AffixColorProperty = BindableProperty.Create(nameof(AffixColor), typeof(Color), typeof(EditBase));
    public Color AffixColor { get => (Color)GetValue(AffixColorProperty); set => SetValue(AffixColorProperty, value); }
    public static readonly BindableProperty DisabledAffixColorProperty = BindableProperty.Create(nameof(DisabledAffixColor), typeof(Color), typeof(EditBase));
    public Color DisabledAffixColor { get => (Color)GetValue(DisabledAffixColorProperty); set => SetValue(DisabledAffixColorProperty, value); }
    public static readonly BindableProperty AffixFontAttributesProperty = BindableProperty.Create(nameof(AffixFontAttributes), typeof(FontAttributes), typeof(EditBase), FontAttributes.None);
    public FontAttributes AffixFontAttributes { get => (FontAttributes)GetValue(AffixFontAttributesProperty); set => SetValue(AffixFontAttributesProperty, value); }
    public static readonly BindableProperty AffixFontFamilyProperty = BindableProperty.Create(nameof(AffixFontFamily), typeof(string), typeof(EditBase));
    public string AffixFontFamily { get => (string)GetValue(AffixFontFamilyProperty); set => SetValue(AffixFontFamilyProperty, value); }
    public static readonly BindableProperty AffixFontSizeProperty = BindableProperty.Create(nameof(AffixFontSize), typeof(double), typeof(EditBase), 0d);
    public double AffixFontSize { get => (double)GetValue(AffixFontSizeProperty); set => SetValue(AffixFontSizeProperty, value); }

    EditBaseActualAppearance actualAppearance;

    public EditBaseActualAppearance ActualAppearance => actualAppearance ??= CreateActualAppearance();

    protected virtual EditBaseActualAppearance CreateActualAppearance() => new EditBaseActualAppearance(this);

    // The margin (device-independent units) that the Android editor's box keeps around its input (BoxModeChangedListener sets it).
    public Thickness BoxMargin { get; internal set; }

    // The text that the platform view shows for the editor's value, in its display format.
    public string DisplayText { get; internal set; }

    public event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
    public event EventHandler ClearIconClicked;
    internal event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;

    void IEditController.SendClearIconClicked() => ClearIconClicked?.Invoke(this, EventArgs.Empty);

    // An icon property whose image source, once set, tells the wrapper when it changes inside (its file, its glyph...).
    protected static BindableProperty CreateIconProperty(string name, Type owner, IconType iconType) =>
        BindableProperty.Create(name, typeof(ImageSource), owner, propertyChanged: (bindable, oldValue, newValue) =>
        {
            var edit = (EditBase)bindable;
            if (oldValue is ImageSource oldSource)
                oldSource.PropertyChanged -= edit.GetIconSourceHandler(iconType);
            if (newValue is ImageSource newSource)
                newSource.PropertyChanged += edit.GetIconSourceHandler(iconType);
        });

    readonly Dictionary<IconType, System.ComponentModel.PropertyChangedEventHandler> iconSourceHandlers = new();

    System.ComponentModel.PropertyChangedEventHandler GetIconSourceHandler(IconType iconType)
    {
        if (!iconSourceHandlers.TryGetValue(iconType, out var handler))
            iconSourceHandlers[iconType] = handler = (_, _) => IconPropertyChanged?.Invoke(this, new IconPropertyChangedArgs(iconType));
        return handler;
    }
}

public abstract class TextEditBase : EditBase
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TextEditBase));
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public event EventHandler Completed;

    internal void SendCompleted() => Completed?.Invoke(this, EventArgs.Empty);

    public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create(nameof(ReturnType), typeof(ReturnType), typeof(TextEditBase), ReturnType.Default);
    public ReturnType ReturnType { get => (ReturnType)GetValue(ReturnTypeProperty); set => SetValue(ReturnTypeProperty, value); }
}

public class MultilineEdit : TextEditBase
{
    public static readonly BindableProperty MinLineCountProperty = BindableProperty.Create(nameof(MinLineCount), typeof(int), typeof(MultilineEdit), 1);
    public int MinLineCount { get => (int)GetValue(MinLineCountProperty); set => SetValue(MinLineCountProperty, value); }
    public static readonly BindableProperty MaxLineCountProperty = BindableProperty.Create(nameof(MaxLineCount), typeof(int), typeof(MultilineEdit), 0);
    public int MaxLineCount { get => (int)GetValue(MaxLineCountProperty); set => SetValue(MaxLineCountProperty, value); }
    public static readonly BindableProperty AutofillContentTypeProperty = BindableProperty.Create(nameof(AutofillContentType), typeof(AutofillContentType), typeof(MultilineEdit), AutofillContentType.None);
    public AutofillContentType AutofillContentType { get => (AutofillContentType)GetValue(AutofillContentTypeProperty); set => SetValue(AutofillContentTypeProperty, value); }
}

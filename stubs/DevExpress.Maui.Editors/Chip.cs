// Part of the DevExpress.Maui.Editors stand-in: the chip (text, icons, content and a colour per state) that 009's ChipWrapper puts on
// its Android chip, with its actual appearance (the stand-in has no theme: the chip's own settings) and the event that tells when an
// icon's image source changes.
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public class Chip : View
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Chip));
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(Chip), FontAttributes.None);
    public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(Chip));
    public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(Chip), 0d);
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public static readonly BindableProperty PressedBackgroundColorProperty = BindableProperty.Create(nameof(PressedBackgroundColor), typeof(Color), typeof(Chip));
    public Color PressedBackgroundColor { get => (Color)GetValue(PressedBackgroundColorProperty); set => SetValue(PressedBackgroundColorProperty, value); }
    public static readonly BindableProperty DisabledBackgroundColorProperty = BindableProperty.Create(nameof(DisabledBackgroundColor), typeof(Color), typeof(Chip));
    public Color DisabledBackgroundColor { get => (Color)GetValue(DisabledBackgroundColorProperty); set => SetValue(DisabledBackgroundColorProperty, value); }
    public static readonly BindableProperty SelectedBackgroundColorProperty = BindableProperty.Create(nameof(SelectedBackgroundColor), typeof(Color), typeof(Chip));
    public Color SelectedBackgroundColor { get => (Color)GetValue(SelectedBackgroundColorProperty); set => SetValue(SelectedBackgroundColorProperty, value); }
    public static readonly BindableProperty SelectedDisabledBackgroundColorProperty = BindableProperty.Create(nameof(SelectedDisabledBackgroundColor), typeof(Color), typeof(Chip));
    public Color SelectedDisabledBackgroundColor { get => (Color)GetValue(SelectedDisabledBackgroundColorProperty); set => SetValue(SelectedDisabledBackgroundColorProperty, value); }
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Chip));
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public static readonly BindableProperty PressedTextColorProperty = BindableProperty.Create(nameof(PressedTextColor), typeof(Color), typeof(Chip));
    public Color PressedTextColor { get => (Color)GetValue(PressedTextColorProperty); set => SetValue(PressedTextColorProperty, value); }
    public static readonly BindableProperty DisabledTextColorProperty = BindableProperty.Create(nameof(DisabledTextColor), typeof(Color), typeof(Chip));
    public Color DisabledTextColor { get => (Color)GetValue(DisabledTextColorProperty); set => SetValue(DisabledTextColorProperty, value); }
    public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(nameof(SelectedTextColor), typeof(Color), typeof(Chip));
    public Color SelectedTextColor { get => (Color)GetValue(SelectedTextColorProperty); set => SetValue(SelectedTextColorProperty, value); }
    public static readonly BindableProperty SelectedDisabledTextColorProperty = BindableProperty.Create(nameof(SelectedDisabledTextColor), typeof(Color), typeof(Chip));
    public Color SelectedDisabledTextColor { get => (Color)GetValue(SelectedDisabledTextColorProperty); set => SetValue(SelectedDisabledTextColorProperty, value); }
    public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(Chip));
    public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
    public static readonly BindableProperty PressedBorderColorProperty = BindableProperty.Create(nameof(PressedBorderColor), typeof(Color), typeof(Chip));
    public Color PressedBorderColor { get => (Color)GetValue(PressedBorderColorProperty); set => SetValue(PressedBorderColorProperty, value); }
    public static readonly BindableProperty DisabledBorderColorProperty = BindableProperty.Create(nameof(DisabledBorderColor), typeof(Color), typeof(Chip));
    public Color DisabledBorderColor { get => (Color)GetValue(DisabledBorderColorProperty); set => SetValue(DisabledBorderColorProperty, value); }
    public static readonly BindableProperty SelectedBorderColorProperty = BindableProperty.Create(nameof(SelectedBorderColor), typeof(Color), typeof(Chip));
    public Color SelectedBorderColor { get => (Color)GetValue(SelectedBorderColorProperty); set => SetValue(SelectedBorderColorProperty, value); }
    public static readonly BindableProperty SelectedDisabledBorderColorProperty = BindableProperty.Create(nameof(SelectedDisabledBorderColor), typeof(Color), typeof(Chip));
    public Color SelectedDisabledBorderColor { get => (Color)GetValue(SelectedDisabledBorderColorProperty); set => SetValue(SelectedDisabledBorderColorProperty, value); }
    public static readonly BindableProperty IconColorProperty = BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(Chip));
    public Color IconColor { get => (Color)GetValue(IconColorProperty); set => SetValue(IconColorProperty, value); }
    public static readonly BindableProperty PressedIconColorProperty = BindableProperty.Create(nameof(PressedIconColor), typeof(Color), typeof(Chip));
    public Color PressedIconColor { get => (Color)GetValue(PressedIconColorProperty); set => SetValue(PressedIconColorProperty, value); }
    public static readonly BindableProperty DisabledIconColorProperty = BindableProperty.Create(nameof(DisabledIconColor), typeof(Color), typeof(Chip));
    public Color DisabledIconColor { get => (Color)GetValue(DisabledIconColorProperty); set => SetValue(DisabledIconColorProperty, value); }
    public static readonly BindableProperty SelectedIconColorProperty = BindableProperty.Create(nameof(SelectedIconColor), typeof(Color), typeof(Chip));
    public Color SelectedIconColor { get => (Color)GetValue(SelectedIconColorProperty); set => SetValue(SelectedIconColorProperty, value); }
    public static readonly BindableProperty SelectedDisabledIconColorProperty = BindableProperty.Create(nameof(SelectedDisabledIconColor), typeof(Color), typeof(Chip));
    public Color SelectedDisabledIconColor { get => (Color)GetValue(SelectedDisabledIconColorProperty); set => SetValue(SelectedDisabledIconColorProperty, value); }
    public static readonly BindableProperty RemoveIconColorProperty = BindableProperty.Create(nameof(RemoveIconColor), typeof(Color), typeof(Chip));
    public Color RemoveIconColor { get => (Color)GetValue(RemoveIconColorProperty); set => SetValue(RemoveIconColorProperty, value); }
    public static readonly BindableProperty PressedRemoveIconColorProperty = BindableProperty.Create(nameof(PressedRemoveIconColor), typeof(Color), typeof(Chip));
    public Color PressedRemoveIconColor { get => (Color)GetValue(PressedRemoveIconColorProperty); set => SetValue(PressedRemoveIconColorProperty, value); }
    public static readonly BindableProperty DisabledRemoveIconColorProperty = BindableProperty.Create(nameof(DisabledRemoveIconColor), typeof(Color), typeof(Chip));
    public Color DisabledRemoveIconColor { get => (Color)GetValue(DisabledRemoveIconColorProperty); set => SetValue(DisabledRemoveIconColorProperty, value); }
    public static readonly BindableProperty SelectedRemoveIconColorProperty = BindableProperty.Create(nameof(SelectedRemoveIconColor), typeof(Color), typeof(Chip));
    public Color SelectedRemoveIconColor { get => (Color)GetValue(SelectedRemoveIconColorProperty); set => SetValue(SelectedRemoveIconColorProperty, value); }
    public static readonly BindableProperty SelectedDisabledRemoveIconColorProperty = BindableProperty.Create(nameof(SelectedDisabledRemoveIconColor), typeof(Color), typeof(Chip));
    public Color SelectedDisabledRemoveIconColor { get => (Color)GetValue(SelectedDisabledRemoveIconColorProperty); set => SetValue(SelectedDisabledRemoveIconColorProperty, value); }
    public static readonly BindableProperty CheckIconColorProperty = BindableProperty.Create(nameof(CheckIconColor), typeof(Color), typeof(Chip));
    public Color CheckIconColor { get => (Color)GetValue(CheckIconColorProperty); set => SetValue(CheckIconColorProperty, value); }
    public static readonly BindableProperty DisabledCheckIconColorProperty = BindableProperty.Create(nameof(DisabledCheckIconColor), typeof(Color), typeof(Chip));
    public Color DisabledCheckIconColor { get => (Color)GetValue(DisabledCheckIconColorProperty); set => SetValue(DisabledCheckIconColorProperty, value); }
    public static readonly BindableProperty PressedCheckIconColorProperty = BindableProperty.Create(nameof(PressedCheckIconColor), typeof(Color), typeof(Chip));
    public Color PressedCheckIconColor { get => (Color)GetValue(PressedCheckIconColorProperty); set => SetValue(PressedCheckIconColorProperty, value); }
    public static readonly BindableProperty BorderThicknessProperty = BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(Chip), 0d);
    public double BorderThickness { get => (double)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(Chip));
    public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    public static readonly BindableProperty UseRippleEffectProperty = BindableProperty.Create(nameof(UseRippleEffect), typeof(bool), typeof(Chip), true);
    public bool UseRippleEffect { get => (bool)GetValue(UseRippleEffectProperty); set => SetValue(UseRippleEffectProperty, value); }
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(Chip));
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(Chip));
    public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    public static readonly BindableProperty IconIndentProperty = BindableProperty.Create(nameof(IconIndent), typeof(double), typeof(Chip), 0d);
    public double IconIndent { get => (double)GetValue(IconIndentProperty); set => SetValue(IconIndentProperty, value); }
    public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(Chip), propertyChanged: (b, o, n) => ((Chip)b).OnIconChanged((ImageSource)o, (ImageSource)n, IconType.Icon));
    public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
    public static readonly BindableProperty RemoveIconProperty = BindableProperty.Create(nameof(RemoveIcon), typeof(ImageSource), typeof(Chip), propertyChanged: (b, o, n) => ((Chip)b).OnIconChanged((ImageSource)o, (ImageSource)n, IconType.Remove));
    public ImageSource RemoveIcon { get => (ImageSource)GetValue(RemoveIconProperty); set => SetValue(RemoveIconProperty, value); }
    public static readonly BindableProperty CheckIconProperty = BindableProperty.Create(nameof(CheckIcon), typeof(ImageSource), typeof(Chip), propertyChanged: (b, o, n) => ((Chip)b).OnIconChanged((ImageSource)o, (ImageSource)n, IconType.Check));
    public ImageSource CheckIcon { get => (ImageSource)GetValue(CheckIconProperty); set => SetValue(CheckIconProperty, value); }
    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(Chip), false);
    public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    public static readonly BindableProperty IsIconVisibleProperty = BindableProperty.Create(nameof(IsIconVisible), typeof(bool), typeof(Chip), true);
    public bool IsIconVisible { get => (bool)GetValue(IsIconVisibleProperty); set => SetValue(IsIconVisibleProperty, value); }
    public static readonly BindableProperty IsRemoveIconVisibleProperty = BindableProperty.Create(nameof(IsRemoveIconVisible), typeof(bool), typeof(Chip), false);
    public bool IsRemoveIconVisible { get => (bool)GetValue(IsRemoveIconVisibleProperty); set => SetValue(IsRemoveIconVisibleProperty, value); }
    public static readonly BindableProperty IsCheckIconVisibleProperty = BindableProperty.Create(nameof(IsCheckIconVisible), typeof(bool), typeof(Chip), false);
    public bool IsCheckIconVisible { get => (bool)GetValue(IsCheckIconVisibleProperty); set => SetValue(IsCheckIconVisibleProperty, value); }
    public static readonly BindableProperty VerticalContentAlignmentProperty = BindableProperty.Create(nameof(VerticalContentAlignment), typeof(TextAlignment), typeof(Chip), TextAlignment.Center);
    public TextAlignment VerticalContentAlignment { get => (TextAlignment)GetValue(VerticalContentAlignmentProperty); set => SetValue(VerticalContentAlignmentProperty, value); }
    public static readonly BindableProperty HorizontalContentAlignmentProperty = BindableProperty.Create(nameof(HorizontalContentAlignment), typeof(TextAlignment), typeof(Chip), TextAlignment.Center);
    public TextAlignment HorizontalContentAlignment { get => (TextAlignment)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
    public static readonly BindableProperty IconSizeProperty = BindableProperty.Create(nameof(IconSize), typeof(Size), typeof(Chip));
    public Size IconSize { get => (Size)GetValue(IconSizeProperty); set => SetValue(IconSizeProperty, value); }
    public static readonly BindableProperty RoundedIconProperty = BindableProperty.Create(nameof(RoundedIcon), typeof(bool), typeof(Chip), false);
    public bool RoundedIcon { get => (bool)GetValue(RoundedIconProperty); set => SetValue(RoundedIconProperty, value); }

    public Chip()
    {
        ActualAppearance = new ChipActualAppearance(this);
    }

    public ChipActualAppearance ActualAppearance { get; }

    public event EventHandler Tap;
    public event EventHandler DoubleTap;
    public event EventHandler LongPress;
    public event EventHandler RemoveIconClicked;
    public event EventHandler<IconPropertyChangedEventArgs<IconType>> IconPropertyChanged;

    // Each returns whether the gesture was handled (someone listens to it).
    internal bool RaiseTap() => Raise(Tap);
    internal bool RaiseDoubleTap() => Raise(DoubleTap);
    internal bool RaiseLongPress() => Raise(LongPress);
    internal bool RaiseRemoveIconClicked() => Raise(RemoveIconClicked);

    bool Raise(EventHandler handler)
    {
        handler?.Invoke(this, EventArgs.Empty);
        return handler != null;
    }

    // A change inside an icon's image source (its file, its glyph...) is an icon change too.
    void OnIconChanged(ImageSource oldSource, ImageSource newSource, IconType type)
    {
        if (oldSource != null)
            oldSource.PropertyChanged -= iconSourceChanged[(int)type];
        if (newSource != null)
            newSource.PropertyChanged += iconSourceChanged[(int)type] ??= (_, _) => IconPropertyChanged?.Invoke(this, new IconPropertyChangedEventArgs<IconType>(type));
    }

    readonly System.ComponentModel.PropertyChangedEventHandler[] iconSourceChanged = new System.ComponentModel.PropertyChangedEventHandler[3];

    public enum IconType
    {
        Icon,
        Check,
        Remove
    }
}

public class ChipActualAppearance
{
    readonly Chip chip;

    public ChipActualAppearance(Chip chip)
    {
        this.chip = chip;
    }

    public FontAttributes FontAttributes => chip.FontAttributes;
    public string FontFamily => chip.FontFamily;
    public double FontSize => chip.FontSize;
    public Color BackgroundColor => chip.BackgroundColor;
    public Color PressedBackgroundColor => chip.PressedBackgroundColor;
    public Color DisabledBackgroundColor => chip.DisabledBackgroundColor;
    public Color SelectedBackgroundColor => chip.SelectedBackgroundColor;
    public Color SelectedDisabledBackgroundColor => chip.SelectedDisabledBackgroundColor;
    public Color TextColor => chip.TextColor;
    public Color PressedTextColor => chip.PressedTextColor;
    public Color DisabledTextColor => chip.DisabledTextColor;
    public Color SelectedTextColor => chip.SelectedTextColor;
    public Color SelectedDisabledTextColor => chip.SelectedDisabledTextColor;
    public Color BorderColor => chip.BorderColor;
    public Color PressedBorderColor => chip.PressedBorderColor;
    public Color DisabledBorderColor => chip.DisabledBorderColor;
    public Color SelectedBorderColor => chip.SelectedBorderColor;
    public Color SelectedDisabledBorderColor => chip.SelectedDisabledBorderColor;
    public Color IconColor => chip.IconColor;
    public Color PressedIconColor => chip.PressedIconColor;
    public Color DisabledIconColor => chip.DisabledIconColor;
    public Color SelectedIconColor => chip.SelectedIconColor;
    public Color SelectedDisabledIconColor => chip.SelectedDisabledIconColor;
    public Color RemoveIconColor => chip.RemoveIconColor;
    public Color PressedRemoveIconColor => chip.PressedRemoveIconColor;
    public Color DisabledRemoveIconColor => chip.DisabledRemoveIconColor;
    public Color SelectedRemoveIconColor => chip.SelectedRemoveIconColor;
    public Color SelectedDisabledRemoveIconColor => chip.SelectedDisabledRemoveIconColor;
    public Color CheckIconColor => chip.CheckIconColor;
    public Color DisabledCheckIconColor => chip.DisabledCheckIconColor;
    public Color PressedCheckIconColor => chip.PressedCheckIconColor;
    public double BorderThickness => chip.BorderThickness;
    public CornerRadius CornerRadius => chip.CornerRadius;
    public Thickness Padding => chip.Padding;
    public double IconIndent => chip.IconIndent;
    public Size IconSize => chip.IconSize;
}

public class IconPropertyChangedEventArgs<T> : EventArgs
{
    public IconPropertyChangedEventArgs(T iconType)
    {
        IconType = iconType;
    }

    public T IconType { get; }
}

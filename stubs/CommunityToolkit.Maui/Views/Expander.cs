// Stand-in for CommunityToolkit.Maui's Expander: shows its Header, and its Content while IsExpanded; tapping the header toggles it.
namespace CommunityToolkit.Maui.Views;

/// <summary>
/// There is no Direction, Command or ExpandedChanged here, so the content always sits below the
/// header and toggling raises no event. The toolkit's Expander has all three.
/// </summary>
[ContentProperty(nameof(Content))]
public class Expander : VerticalStackLayout
{
    public static readonly BindableProperty HeaderProperty =
        BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), null, propertyChanged: OnHeaderChanged);

    public static readonly BindableProperty ContentProperty =
        BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), null, propertyChanged: (b, _, _) => ((Expander)b).Rebuild());

    public static readonly BindableProperty IsExpandedProperty =
        BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: (b, _, _) => ((Expander)b).Rebuild());

    readonly TapGestureRecognizer _headerTap;

    public Expander()
    {
        _headerTap = new TapGestureRecognizer { Command = new Command(() => IsExpanded = !IsExpanded) };
    }

    public View Header
    {
        get => (View)GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    public View Content
    {
        get => (View)GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    public bool IsExpanded
    {
        get => (bool)GetValue(IsExpandedProperty);
        set => SetValue(IsExpandedProperty, value);
    }

    static void OnHeaderChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var expander = (Expander)bindable;
        (oldValue as View)?.GestureRecognizers.Remove(expander._headerTap);
        (newValue as View)?.GestureRecognizers.Add(expander._headerTap);
        expander.Rebuild();
    }

    void Rebuild()
    {
        Children.Clear();
        if (Header != null)
            Children.Add(Header);
        if (IsExpanded && Content != null)
            Children.Add(Content);
    }
}

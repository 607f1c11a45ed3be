using Sporty.Api.Mimevo.Response;

namespace Sporty.Shared.Views.Mimevo;

/// <summary>
/// Breach picker for dynamic forms: lists QuestionOptionsBreachItems and raises ValueChanged with the
/// chosen item (null when cleared).
/// </summary>
public class MimevoBreachField : ContentView
{
    private readonly Label _title = new();
    private readonly Picker _picker = new() { ItemDisplayBinding = new Binding(nameof(BreachItem.Rule)) };
    private BreachItem[] _items = [];

    public event EventHandler<BreachItem?>? ValueChanged;

    public MimevoBreachField()
    {
        _picker.SelectedIndexChanged += (_, _) => ValueChanged?.Invoke(this, _picker.SelectedItem as BreachItem);
        Content = new VerticalStackLayout { Children = { _title, _picker } };
    }

    public string Title
    {
        get => _title.Text;
        set => _title.Text = value;
    }

    public bool IsRequired { get; set; }

    public BreachItem[] QuestionOptionsBreachItems
    {
        get => _items;
        set
        {
            _items = value ?? [];
            _picker.ItemsSource = _items;
        }
    }
}

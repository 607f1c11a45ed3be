/*
 * Shows three sortable column headers (Number, Position, Order) and forwards taps to a command
 * bound by the parent. A tap runs through ItemSelectedInternalCommand, which updates
 * SelectedOption and IsDesc. Their setters raise change notifications for the header strings, so
 * each label rebuilds with or without a direction glyph. The bound ItemSelectedCommand then
 * receives the resulting name and direction.
 */
using System.Windows.Input;
using GarmeRen.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Views.Args;

namespace Sporty.Shared.Views.Officials;

public partial class OrderBar
{
    /// <summary>
    /// Has no default value, so ItemSelectedCommand stays null until bound; the tap handler guards
    /// its call with ?. for that case.
    /// </summary>
    public static readonly BindableProperty ItemSelectedCommandProperty = BindableProperty.Create(
        nameof(ItemSelectedCommand), typeof(Command<OrderBarItemSelected>), typeof(OrderBar));

    /// <summary>
    /// Starts sorted by Number, ascending; option strings sent by taps must match the literals used
    /// in the IsSorting properties.
    /// </summary>
    private string selectedOption = "Number";
    private bool isDesc;

    public OrderBar()
    {
        InitializeComponent();
    }

    public Command<OrderBarItemSelected> ItemSelectedCommand { 
        get => (Command<OrderBarItemSelected>)GetValue(ItemSelectedCommandProperty);
        set
        {
            if (Equals(ItemSelectedCommand, value))
                return;
            SetValue(ItemSelectedCommandProperty, value);
            // Rebinding makes views re-read the internal command, whose getter builds a new
            // Command each time.
            OnPropertyChanged(nameof(ItemSelectedInternalCommand));
            OnPropertyChanged(nameof(ItemSelectedCommand));
        }
    }

    protected string SelectedOption
    {
        get => selectedOption;
        set
        {
            if (string.Equals(selectedOption, value, StringComparison.Ordinal)) return;
            selectedOption = value;

            // A change of selection can switch which header shows the glyph, so every flag and
            // header string is re-raised.
            OnPropertyChanged(nameof(IsSortingNumber));
            OnPropertyChanged(nameof(NumberString));

            OnPropertyChanged(nameof(IsSortingOrder));
            OnPropertyChanged(nameof(OrderString));

            OnPropertyChanged(nameof(IsSortingPosition));
            OnPropertyChanged(nameof(PositionString));

            OnPropertyChanged(nameof(ItemSelectedInternalCommand));

            OnPropertyChanged();
        }
    }

    protected bool IsDesc
    {
        get => isDesc;
        set
        {
            if (isDesc == value) return;
            isDesc = value;

            // Direction only changes which glyph appears, so the IsSorting flags are not re-raised
            // here.
            OnPropertyChanged(nameof(NumberString));
            OnPropertyChanged(nameof(PositionString));
            OnPropertyChanged(nameof(OrderString));

            OnPropertyChanged(nameof(ItemSelectedInternalCommand));

            OnPropertyChanged();
        }
    }

    public bool IsSortingNumber => SelectedOption.EqualsAny("Number");
    public bool IsSortingOrder => SelectedOption.EqualsAny("Order");
    public bool IsSortingPosition => SelectedOption.EqualsAny("Position");

    public FormattedString NumberString
    {
        get
        {
            //column width 60
            var text = new FormattedString();
            text.Spans.Add(new Span { Text = "Number " });
            if (IsSortingNumber)
                text.Spans.Add(SortSpan());
            return text;
        }
    }
    public FormattedString PositionString
    {
        get
        {
            var text = new FormattedString();
            text.Spans.Add(new Span { Text = "Position " });
            if (IsSortingPosition)
                text.Spans.Add(SortSpan());
            return text;
        }
    }
    public FormattedString OrderString
    {
        get
        {
            var text = new FormattedString();
            text.Spans.Add(new Span { Text = "Order " });
            if (IsSortingOrder)
                text.Spans.Add(SortSpan());
            return text;
        }
    }

    /// <summary>
    /// Builds the glyph span in the solid icon font at size 8; IsDesc picks one of two glyphs.
    /// </summary>
    private Span SortSpan()
    {
        return new Span
        {
            FontFamily = ResourceHelper.FontFamilyFontAwesomeSolid(),
            FontSize = 8,
            Text = IsDesc ? "\uF078" : "\uF077"
        };
    }

    public ICommand ItemSelectedInternalCommand
    {
        get
        {
            return new Command<string>(opt =>
            {
                // Example: with Number ascending, tapping Number flips to descending; tapping
                // Position next keeps IsDesc true, so Position starts descending.
                if (SelectedOption == opt)
                {
                    IsDesc = !IsDesc;
                }
                SelectedOption = opt;
                // Runs after both updates, so the outer command receives the new option and
                // direction.
                ItemSelectedCommand?.Execute(new OrderBarItemSelected() { Name = SelectedOption, IsDesc = IsDesc });
            });
        }
    }
}

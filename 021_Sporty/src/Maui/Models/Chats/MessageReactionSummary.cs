using GarmeRen.Models;

namespace Sporty.Maui.Models;

/// <summary>
/// A reactions filter: the reaction ("ALL" for every one), how many members gave it, and whether it is selected.
/// </summary>
public class MessageReactionSummary : BindableModel
{
    private bool _isSelected;

    public string Reaction { get; set; }
    public int Count { get; set; }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            if (_isSelected == value)
            {
                return;
            }

            _isSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }
    }
}

/*
 * A softball lineup row that carries a chosen replacement player and fielding position. Each is
 * compared with the row's current value to tell a substitution or a position change.
 */
using GarmeRen.Models;

namespace Sporty.Shared.Dto;

/// <summary>A softball lineup row with the replacement player and fielding position chosen for it.</summary>
public class SoftballLineupSubDto : SoftballLineupDto
{
    private string _newPlayerDisplayText;
    private int? _newMemberId;
    private string _newFieldingPosition;

    public string NewPlayerDisplayText
    {
        get => _newPlayerDisplayText;
        set
        {
            if (_newPlayerDisplayText == value)
                return;
            _newPlayerDisplayText = value;
            OnPropertyChanged(nameof(NewPlayerDisplayText));
        }
    }

    public int? NewMemberId
    {
        get => _newMemberId;
        set
        {
            if (_newMemberId == value)
                return;
            _newMemberId = value;
            // The flags derive from NewMemberId, so a change raises them too. An unchosen null
            // against MemberId 4 still reads as changed.
            OnPropertyChanged(nameof(HasMemberChanged));
            OnPropertyChanged(nameof(IsSub));
            OnPropertyChanged(nameof(NewMemberId));
        }
    }

    public string NewFieldingPosition
    {
        get => _newFieldingPosition;
        set
        {
            if (_newFieldingPosition == value)
                return;
            _newFieldingPosition = value;
            // Same pattern for position: setting NewFieldingPosition "SS" over FieldingPosition
            // "2B" turns both position flags true.
            OnPropertyChanged(nameof(HasFieldingPositionChanged));
            OnPropertyChanged(nameof(IsFieldingPositionChange));
            OnPropertyChanged(nameof(NewFieldingPosition));
        }
    }

    public bool HasMemberChanged => NewMemberId != MemberId;
    public bool IsSub => MemberId != NewMemberId;
    /// <summary>
    /// Each pair compares the same values in either order, so the two flags of a pair always agree.
    /// </summary>
    public bool HasFieldingPositionChanged => NewFieldingPosition != FieldingPosition;
    public bool IsFieldingPositionChange => FieldingPosition != NewFieldingPosition;
}

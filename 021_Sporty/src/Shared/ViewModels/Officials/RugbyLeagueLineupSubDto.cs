/*
 * A rugby league lineup row that carries a chosen replacement player and reports whether it
 * differs from the row's MemberId. Both change flags compare the same two values.
 */
using GarmeRen.Models;

namespace Sporty.Shared.Dto;

/// <summary>A lineup row with the replacement player chosen for it, compared with the current MemberId.</summary>
public class RugbyLeagueLineupSubDto : RugbyLeagueLineupDto
{
    private string _newPlayerDisplayText;
    private int? _newMemberId;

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
            // Both flags derive from NewMemberId, so they are raised with it. A null NewMemberId
            // against MemberId 7 also counts as changed.
            OnPropertyChanged(nameof(HasMemberChanged));
            OnPropertyChanged(nameof(IsSub));
            OnPropertyChanged(nameof(NewMemberId));
        }
    }

    public bool HasMemberChanged => NewMemberId != MemberId;
    public bool IsSub => MemberId != NewMemberId;
}

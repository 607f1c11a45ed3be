/*
 * Holds one lineup row's batting and fielding slots, main and substitute player, display text and
 * error flags. Every setter goes through Set, which raises a property-changed notice through
 * BindableModel only when the value actually changes.
 */
using System.Runtime.CompilerServices;
using GarmeRen.Models;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dto;

/// <summary>
/// Bindable softball lineup row; a row is set correctly when its player and fielding position are
/// both set or both empty.
/// </summary>
public class SoftballLineupDto : BindableModel, ISoftballLineup
{
    /// <summary>
    /// These fields are written only through Set, so that every change raises a notice.
    /// </summary>
    private int _id, _teamId, _fixtureId;
    private string _battingPosition, _fieldingPosition, _subFieldingPosition, _playerDisplayText, _subPlayerDisplayText;
    private int? _memberId, _subMemberId;
    private bool _hasPlayerError, _hasFieldingError;

    public int Id { get => _id; set => Set(ref _id, value); }
    public int TeamId { get => _teamId; set => Set(ref _teamId, value); }
    public int FixtureId { get => _fixtureId; set => Set(ref _fixtureId, value); }
    public string BattingPosition { get => _battingPosition; set => Set(ref _battingPosition, value); }
    public string FieldingPosition { get => _fieldingPosition; set => Set(ref _fieldingPosition, value); }
    public int? MemberId { get => _memberId; set => Set(ref _memberId, value); }
    public string SubFieldingPosition { get => _subFieldingPosition; set => Set(ref _subFieldingPosition, value); }
    public int? SubMemberId { get => _subMemberId; set => Set(ref _subMemberId, value); }
    public string PlayerDisplayText { get => _playerDisplayText; set => Set(ref _playerDisplayText, value); }
    public string SubPlayerDisplayText { get => _subPlayerDisplayText; set => Set(ref _subPlayerDisplayText, value); }
    public bool HasPlayerError { get => _hasPlayerError; set => Set(ref _hasPlayerError, value); }
    public bool HasFieldingError { get => _hasFieldingError; set => Set(ref _hasFieldingError, value); }

    /// <summary>
    /// Compares two booleans. MemberId 5 with an empty FieldingPosition gives true == false, which
    /// is false. No member with an empty position gives false == false, which is true.
    /// </summary>
    public bool IsDataSetCorrectly => MemberId.HasValue == !string.IsNullOrEmpty(FieldingPosition);

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so MemberId's setter notifies
    /// "MemberId". An equal value returns early with no event; setting Id from 3 to 3 raises
    /// nothing.
    /// </summary>
    private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
            return;
        field = value;
        OnPropertyChanged(name);
    }
}

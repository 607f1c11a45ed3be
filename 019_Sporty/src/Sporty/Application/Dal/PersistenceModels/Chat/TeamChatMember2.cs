/*
 * A team chat member's record that is both bindable and stored in SQLite. Each property setter
 * compares the incoming value with its backing field. Only when they differ does it store the
 * value and raise PropertyChanged through ObservableObject, so bound views refresh once per real
 * change. The PrimaryKey column identifies the row. InitialsDisplay and
 * InitialsBackgroundColorColor are marked Ignore, so they live only in memory, while
 * InitialsBackgroundColorHex is saved. No property computes or updates another, so callers must
 * fill the display values themselves.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Graphics;
using SQLite;
using GarmeRen.Officials;
using GarmeRen.Enums;

namespace Sporty.Application.Dal.PersistenceModels.Chat;

public class TeamChatMember2 : ObservableObject
{
    private string _primaryKey;
    private int _id;
    private int _teamId;
    private string _photo;
    private string _name;
    private RegistrationRole _role;
    private PlayerTeamPermission _permission;
    private bool _isSignedUp;
    private bool _isDeviceUser;
    private bool _hasSynced;
    private bool _isDisabled;
    private bool _subscribedToNotifications;
    private DateTime? _lastReadDateUtc;
    private DateTime? _userTypingDateUtc;
    private string _initialsDisplay;
    private string _initialsBackgroundColorHex;
    /// <summary>
    /// Runtime color for the initials badge. Only its hex string counterpart is persisted, so this
    /// stays null after a load until a caller assigns it.
    /// </summary>
    private Color _initialsBackgroundColorColor;

    /// <summary>
    /// The key is a string and is not marked AutoIncrement, so the caller must assign it before the
    /// row is inserted.
    /// </summary>
    [PrimaryKey]
    public string PrimaryKey
    {
        get => _primaryKey;
        set
        {
            // The static string.Equals does an ordinal comparison and handles null, so assigning
            // null over null raises no notification.
            if (string.Equals(_primaryKey, value)) return;
            _primaryKey = value;
            OnPropertyChanged(nameof(PrimaryKey));
        }
    }

    /// <summary>
    /// A plain int column, kept separate from PrimaryKey. It does not identify the row in the
    /// table.
    /// </summary>
    public int Id
    {
        get => _id;
        set
        {
            // This guard keeps repeated assignments of the same value, such as re-applying a
            // loaded record, from firing change events and redrawing bound controls.
            if (_id == value)
            {
                return;
            }

            _id = value;
            OnPropertyChanged(nameof(Id));
        }
    }

    public int TeamId
    {
        get => _teamId;
        set
        {
            if (_teamId == value)
            {
                return;
            }

            _teamId = value;
            OnPropertyChanged(nameof(TeamId));
        }
    }

    public string Photo
    {
        get => _photo;
        set
        {
            if (string.Equals(_photo, value))
            {
                return;
            }

            _photo = value;
            OnPropertyChanged(nameof(Photo));
        }
    }

    public string Name
    {
        get => _name;
        set
        {
            if (string.Equals(_name, value))
            {
                return;
            }

            _name = value;
            OnPropertyChanged(nameof(Name));
        }
    }

    public RegistrationRole Role
    {
        get => _role;
        set
        {
            if (_role == value)
            {
                return;
            }

            _role = value;
            OnPropertyChanged(nameof(Role));
        }
    }

    public PlayerTeamPermission Permission
    {
        get => _permission;
        set
        {
            if (_permission == value)
            {
                return;
            }

            _permission = value;
            OnPropertyChanged(nameof(Permission));
        }
    }

    public bool IsSignedUp
    {
        get => _isSignedUp;
        set
        {
            if (_isSignedUp == value)
            {
                return;
            }

            _isSignedUp = value;
            OnPropertyChanged(nameof(IsSignedUp));
        }
    }

    public bool IsDeviceUser
    {
        get => _isDeviceUser;
        set
        {
            if (_isDeviceUser == value)
            {
                return;
            }

            _isDeviceUser = value;
            OnPropertyChanged(nameof(IsDeviceUser));
        }
    }

    public bool HasSynced
    {
        get => _hasSynced;
        set
        {
            if (_hasSynced == value)
            {
                return;
            }

            _hasSynced = value;
            OnPropertyChanged(nameof(HasSynced));
        }
    }

    public bool IsDisabled
    {
        get => _isDisabled;
        set
        {
            if (_isDisabled == value)
            {
                return;
            }

            _isDisabled = value;
            OnPropertyChanged(nameof(IsDisabled));
        }
    }

    public bool SubscribedToNotifications
    {
        get => _subscribedToNotifications;
        set
        {
            if (_subscribedToNotifications == value)
            {
                return;
            }

            _subscribedToNotifications = value;
            OnPropertyChanged(nameof(SubscribedToNotifications));
        }
    }

    /// <summary>
    /// Lifted equality on DateTime? treats two nulls as equal and null against a value as
    /// different. Two values compare only by ticks, so the same ticks with a different Kind count
    /// as no change.
    /// </summary>
    public DateTime? LastReadDateUtc
    {
        get => _lastReadDateUtc;
        set
        {
            if (_lastReadDateUtc == value)
            {
                return;
            }

            _lastReadDateUtc = value;
            OnPropertyChanged(nameof(LastReadDateUtc));
        }
    }

    /// <summary>
    /// Stored like LastReadDateUtc and follows the same null and tick comparison rules.
    /// </summary>
    public DateTime? UserTypingDateUtc
    {
        get => _userTypingDateUtc;
        set
        {
            if (_userTypingDateUtc == value)
            {
                return;
            }

            _userTypingDateUtc = value;
            OnPropertyChanged(nameof(UserTypingDateUtc));
        }
    }

    /// <summary>
    /// Excluded from the table, so the initials text is lost on reload and must be set again before
    /// display.
    /// </summary>
    [Ignore]
    public string InitialsDisplay
    {
        get => _initialsDisplay;
        set
        {
            if (string.Equals(_initialsDisplay, value))
            {
                return;
            }

            _initialsDisplay = value;
            OnPropertyChanged(nameof(InitialsDisplay));
        }
    }

    /// <summary>
    /// The persisted form of the badge color. Setting it does not update
    /// InitialsBackgroundColorColor.
    /// </summary>
    public string InitialsBackgroundColorHex
    {
        get => _initialsBackgroundColorHex;
        set
        {
            if (string.Equals(_initialsBackgroundColorHex, value))
            {
                return;
            }

            _initialsBackgroundColorHex = value;
            OnPropertyChanged(nameof(InitialsBackgroundColorHex));
        }
    }

    /// <summary>
    /// Color is excluded from the table and kept only in memory.
    /// </summary>
    [Ignore]
    public Color InitialsBackgroundColorColor
    {
        get => _initialsBackgroundColorColor;
        set
        {
            // The static object.Equals returns true when both sides are null. Otherwise it defers
            // to the Color's own Equals, so an equal color assigned again raises nothing.
            if (Equals(_initialsBackgroundColorColor, value))
            {
                return;
            }

            _initialsBackgroundColorColor = value;
            OnPropertyChanged(nameof(InitialsBackgroundColorColor));
        }
    }
}

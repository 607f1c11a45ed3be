/*
 * Holds one team chat message both as a SQLite row and as a bindable view model. Stored values
 * such as Id (the primary key), Date, Message, TeamId, UserIdsCsv, ReactionsJson and
 * LastUpdatedDate use hand-written setters that raise PropertyChanged only when the value really
 * changes. Members marked Sqlite.Ignore are display state. Grouping flags come from
 * source-generated observable properties, while derived values such as ShowName, DisplayTimestamp
 * and ShowReactions are computed on every read, so each setter also notifies the derived names
 * that read its value.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Sqlite = SQLite;

namespace Sporty.Application.Dal.PersistenceModels.Chat;

public partial class TeamChatMessage : ObservableObject
{
    private string id;
    private DateTime date;
    private string message;
    private int teamId;
    
    [field:ObservableProperty]
    private bool postingUserIsCurrentUser;
    
    private string userIdsCsv;
    
    /// <summary>
    /// Setting the generated PreviousMessageSameSender property also raises change notifications
    /// for the three computed properties that read it, so bound grouping and name visibility stay
    /// in step.
    /// </summary>
    [field:ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasPreviousAndNextMessage),nameof(ShowName),nameof(PreviousMessageSameSenderOnSameDay))]
    private bool previousMessageSameSender;
    
    [field:ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasPreviousAndNextMessage), nameof(ShowName),nameof(PreviousMessageSameSenderOnSameDay),nameof(NextMessageDifferentSender))]
    private bool nextMessageSameSender;
    
    [field:ObservableProperty]
    private bool showTimestamp;
    private bool isUserDisplayOverrideSet;
    
    [field:ObservableProperty]
    private bool isLastMessage;
    private string? reactionsJson;
    private DateTime? lastUpdatedDate;

    [Sqlite.PrimaryKey]
    public string Id
    {
        get => id;
        set
        {
            // Ordinal comparison means an identical Id raises no PropertyChanged; every string
            // setter below follows the same pattern.
            if(string.Equals(id, value, StringComparison.Ordinal))
                return;
            id = value;
            OnPropertyChanged(nameof(Id));
        }
    }

    public DateTime Date
    {
        get => date;
        set
        {
            if(DateTime.Equals(date,value))
                return;
            date = value;
            OnPropertyChanged(nameof(Date));
        }
    }

    public string Message
    {
        get => message;
        set
        {
            if(string.Equals(message,value,StringComparison.Ordinal))
                return;
            message = value;
            OnPropertyChanged(nameof(Message));
        }
    }

    public int TeamId
    {
        get => teamId;
        set
        {
            if(teamId==value)
                return;
            teamId = value;
            OnPropertyChanged(nameof(TeamId));
        }
    }

    public string UserIdsCsv
    {
        get => userIdsCsv;
        set
        {
            if(string.Equals(userIdsCsv,value,StringComparison.Ordinal))
                return;
            userIdsCsv = value;
            OnPropertyChanged(nameof(UserIdsCsv));
        }
    }

    public string? ReactionsJson
    {
        get => reactionsJson;
        set
        {
            if(string.Equals(reactionsJson,value,StringComparison.Ordinal))
                return;
            reactionsJson = value;
            OnPropertyChanged(nameof(ReactionsJson));
        }
    }
    
    public DateTime? LastUpdatedDate
    {
        get => lastUpdatedDate;
        set
        {
            if(Nullable.Equals(lastUpdatedDate,value))
                return;
            lastUpdatedDate = value;
            OnPropertyChanged(nameof(LastUpdatedDate));
        }
    }

    [Sqlite.Ignore]
    public List<TeamChatMember2> PostingUsers
    {
        get=>postingUsers;
        set
        {
            // Equals here compares list references. Assigning a different list with the same
            // members still raises notifications, but adding to or removing from the current list
            // in place raises nothing, so a new list has to be assigned to refresh the bindings.
            if(Equals(postingUsers,value))
                return;
            postingUsers = value;
            // RepresentativeUser, the two Removed flags and ShowReactions all read PostingUsers,
            // so they are notified together with it.
            OnPropertyChanged(nameof(RepresentativeUser));
            OnPropertyChanged(nameof(RepresentativeUserRemoved));
            OnPropertyChanged(nameof(RepresentativeUserRemovedOrDisabled));
            OnPropertyChanged(nameof(ShowReactions));
            OnPropertyChanged(nameof(PostingUsers));
        }
    }

    
    [Sqlite.Ignore]
    public TeamChatMember2? RepresentativeUser => PostingUsers.FirstOrDefault();

    [Sqlite.Ignore]
    public bool RepresentativeUserRemoved => RepresentativeUser == null;

    [Sqlite.Ignore]
    public bool RepresentativeUserRemovedOrDisabled => RepresentativeUserRemoved || RepresentativeUser!.IsDisabled;
    [Sqlite.Ignore]
    public bool IsUserDisplayOverrideSet
    {
        get => isUserDisplayOverrideSet;
        set
        {
            if(isUserDisplayOverrideSet==value)
                return;
            isUserDisplayOverrideSet = value;
            OnPropertyChanged(nameof(DisplayTimestamp));
            OnPropertyChanged(nameof(ShowName));
            OnPropertyChanged(nameof(IsUserDisplayOverrideSet));
        }
    }
    
    [Sqlite.Ignore] 
    public bool DisplayTimestamp => ShowTimestamp || IsUserDisplayOverrideSet;
    
    private List<TeamChatMember2> postingUsers = new List<TeamChatMember2>();

    [Sqlite.Ignore] 
    public bool HasPreviousAndNextMessage => PreviousMessageSameSender && NextMessageSameSender;

    [Sqlite.Ignore] 
    public bool ShowName => !PreviousMessageSameSender || IsUserDisplayOverrideSet;

    [Sqlite.Ignore] 
    public bool NextMessageDifferentSender => !NextMessageSameSender;

    [Sqlite.Ignore] 
    public bool PreviousMessageSameSenderOnSameDay => PreviousMessageSameSender && !ShowTimestamp;
    
    [Sqlite.Ignore]
    public Dictionary<string, List<string>> Reactions
    {
        get => reactions;
        set
        {
            if(Equals(reactions,value))
                return;
            reactions = value;
            OnPropertyChanged(nameof(HasReactions));
            OnPropertyChanged(nameof(ShowReactions));
            OnPropertyChanged(nameof(Reactions));
        }
    }
    
    [Sqlite.Ignore]
    public bool HasReactions => Reactions != null && Reactions.Values.Any(x => x.Count > 0);
    
    [Sqlite.Ignore]
    public List<TeamChatMember2> MembersSeenBy
    {
        get => membersSeenBy;
        set
        {
            if(Equals(membersSeenBy,value))
                return;
            membersSeenBy = value;
            OnPropertyChanged(nameof(HasMembersSeenBy));
            OnPropertyChanged(nameof(MembersSeenBy));
        }
    }
    
    [Sqlite.Ignore]
    public bool HasMembersSeenBy => MembersSeenBy.Any();
    
    [Sqlite.Ignore]
    public string MembersSeenByNameSummary
    {
        get => membersSeenByNameSummary;
        set
        {
            if(string.Equals(membersSeenByNameSummary,value,StringComparison.Ordinal))
                return;
            membersSeenByNameSummary = value;
            OnPropertyChanged(nameof(MembersSeenByNameSummary));
        }
    }
    
    [Sqlite.Ignore]
    public bool ShowReactions => HasReactions && !RepresentativeUserRemoved && !RepresentativeUser!.IsDisabled;

    private Dictionary<string, List<string>> reactions = new Dictionary<string, List<string>>();

    private List<TeamChatMember2> membersSeenBy = new List<TeamChatMember2>();

    private string membersSeenByNameSummary = string.Empty;
}

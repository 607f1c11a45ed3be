using GarmeRen.Models;

namespace Sporty.Shared.ViewModels.Officials;

/// <summary>
///     Model class for passing configurations to team sheet review views for both <see cref="IOfficialInfo"/>
///     and <see cref="IClubInfo"/>-based use-cases.
/// </summary>
public class TeamSheetReviewPageConfig : BindableModel
{
    #region Private Fields

    /// <summary>
    /// These initial values are the defaults listed in each property's summary; changing one here
    /// changes what every new config shows without any notification, since the setters are
    /// bypassed.
    /// </summary>
    private bool hasLeftButton = true;
    private bool hasPlayerSelectedSummaryLabel = true;
    private bool hasSortingHeader = false;
    private bool hasSubmittedBySummaryLabel = true;
    private bool allowTeamSubmission = false;
    private bool canSetPlayerNumbers = true;
    /// <summary>
    /// No initializer, so ActiveTabText is null until assigned; bindings on the active tab receive
    /// null until then.
    /// </summary>
    private string activeTabText;

    #endregion Private Fields


    #region Public Properties

    /// <summary>
    ///     Gets or sets a value indicating whether to show or hide the left-most title-bar button.
    ///     
    ///     Default: true
    /// </summary>
    public bool HasLeftButton
    {
        get => this.hasLeftButton;
        set
        {
            // Assigning the current value returns early without raising PropertyChanged, so bound
            // views re-render only on a real change and repeated assignment causes no redundant
            // layout work.
            if (this.hasLeftButton == value)
            {
                return;
            }

            this.hasLeftButton = value;
            // OnPropertyChanged runs after the field is written, so a handler reading
            // HasLeftButton during the notification sees the new value.
            OnPropertyChanged();
        }
    }

    /// <summary>
    ///     Gets or sets a value indicating whether to show or hide the team sheet summary label
    ///     containing counts of selected and invited team sheet players.
    ///     
    ///     Default: true
    /// </summary>
    public bool HasPlayerSelectedSummaryLabel
    {
        get => this.hasPlayerSelectedSummaryLabel;
        set
        {
            if (this.hasPlayerSelectedSummaryLabel == value)
            {
                return;
            }

            this.hasPlayerSelectedSummaryLabel = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    ///     Gets or sets a value indicating whether to show or hide the column sorting buttons control
    ///     (Name, Nr, Warnings, Cautions, Ejections, and Status).
    ///     
    ///     Default: false
    /// </summary>
    public bool HasSortingHeader
    {
        get => this.hasSortingHeader;
        set
        {
            if (this.hasSortingHeader == value)
            {
                return;
            }

            this.hasSortingHeader = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    ///     Gets or sets a value indicating whether to show or hide the team sheet summary label
    ///     containing the submission provenance <i>(who submitted the active team sheet)</i>.
    ///     
    ///     Default: true
    /// </summary>
    public bool HasSubmittedBySummaryLabel
    {
        get => this.hasSubmittedBySummaryLabel;
        set
        {
            if (this.hasSubmittedBySummaryLabel == value)
            {
                return;
            }

            this.hasSubmittedBySummaryLabel = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    ///     Gets or sets a value indicating whether to enable or disable the team sheet submission button.
    ///     
    ///     Default: false
    /// </summary>
    public bool AllowTeamSubmission
    {
        get => this.allowTeamSubmission;
        set
        {
            if (this.allowTeamSubmission == value)
            {
                return;
            }

            // Only this flag drives the submission button's enabled state;
            // HasSubmittedBySummaryLabel controls just the provenance label, so the two can be set
            // independently.
            this.allowTeamSubmission = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    ///     Gets or sets a value indicating whether to enable or disable the ability to modify
    ///     the uniform number of the loaded team sheet players.
    ///     
    ///     Default: true
    /// </summary>
    public bool CanSetPlayerNumbers
    {
        get => this.canSetPlayerNumbers;
        set
        {
            if (this.canSetPlayerNumbers == value)
            {
                return;
            }

            this.canSetPlayerNumbers = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    ///     Gets or sets a value containing the text to be displayed by the active tab.
    /// </summary>
    public string ActiveTabText
    {
        get => this.activeTabText;
        set
        {
            // Ordinal comparison treats null and text differing only in case as distinct values,
            // so changing only the letter case still raises a notification, and setting null when
            // the field is already null does not.
            if (string.Equals(this.activeTabText, value, StringComparison.Ordinal))
            {
                return;
            }

            this.activeTabText = value;
            OnPropertyChanged();
        }
    }

    #endregion Public Properties
}

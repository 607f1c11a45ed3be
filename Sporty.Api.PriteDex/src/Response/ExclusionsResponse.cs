/*
 * Shapes of the PriteDex exclusions, infringement rules, licence infringements and licence
 * injuries responses.
 */
using System.Collections.ObjectModel;
using Sporty.Api.PriteDex.Models;

namespace Sporty.Api.PriteDex.Response;

public class ExclusionsResponse
{
    public Item[] Licences { get; set; }

    public class Item
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}

public class InfringementRulesResponse
{
    public Rule[] Rules { get; set; }

    public class Rule
    {
        public string RuleNumber { get; set; }
        public string BriefDescription { get; set; }
        public string FixedPenalty { get; set; }
        /// <summary>
        /// Starts empty and is typed by the IExistingInfringement interface, which
        /// LicenceInfringementsResponse.Item implements, so those items can be added to a rule.
        /// </summary>
        public ObservableCollection<IExistingInfringement> ExistingInfringements { get; set; } = [];
    }
}

/// <summary>
/// The response is itself the list, so the body is read as a JSON array of Item.
/// </summary>
public class LicenceInfringementsResponse : List<LicenceInfringementsResponse.Item>
{
    public class Item : IExistingInfringement
    {
        public string InfringementIdentifier { get; set; }
        public DateTime RaceDate { get; set; }
        public DateTime ValidUntil { get; set; }
        public string FormUrl { get; set; }
    }
}

/// <summary>
/// Injuries reuse MeetForm: an id, a form name and a form link.
/// </summary>
public class LicenceInjuriesReponse : List<MeetForm> { }

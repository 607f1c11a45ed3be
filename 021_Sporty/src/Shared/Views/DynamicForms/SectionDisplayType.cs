/*
 * Section display kinds are numbered from 1, so the default value 0 matches no named member.
 */
namespace Sporty.Shared.Views.DynamicForms;

public enum SectionDisplayType
{
    NormalSection = 1,
    LastSection = 2,
    SummarySection = 3
}

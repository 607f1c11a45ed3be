using GarmeRen.Enums;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;

namespace Sporty.Api.Officials.Response;

/// <summary>
/// A plain list of fixture reports, so the body deserializes straight from a JSON array.
/// </summary>
public class FixtureReportsResponse : List<FixtureReport>
{
}

public class Question
{
    /// <summary>
    /// The ID of the Question.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// The text of the question.
    /// </summary>
    public string QuestionText { get; set; } = default!;
    /// <summary>
    /// The info text, which is the help text displayed with the question, when available.
    /// </summary>
    public string? InfoText { get; set; }
    /// <summary>
    /// The QuestionType, which defines the presentation of the answer component.
    /// </summary>
    public QuestionType QuestionType { get; set; }
    /// <summary>
    /// The question's answer, which will be automatically prefilled where available. Checkboxes and select list questions have only a single answer; other question types will return a '|' delimiter if they support multiple answers.
    /// </summary>
    public string? Answer { get; set; }
    /// <summary>
    /// An Array containing the answers of an Shortlist answer
    /// </summary>
    public List<string?> ArrayAnswer { get; set; } = [];
    /// <summary>
    /// If IsReadOnly is true, no answer (or modified value) should be submitted to the API.
    /// </summary>
    public bool IsReadOnly { get; set; }
    /// <summary>
    /// If IsRequired is true, an answer should be provided for the question before submission.
    /// </summary>
    public bool IsRequired { get; set; }
    /// <summary>
    /// If IsArray is true, the answer component should render an array component, such as a typeahead.
    /// </summary>
    public bool IsArray { get; set; }
    /// <summary>
    /// If the Question represents a checkbox or select component, this will return a list of Option objects.
    /// </summary>
    public List<Option>? Options { get; set; }
    /// <summary>
    /// An URL that points to a dependet source for fetching preview part or image.
    /// </summary>
    public string? PreviewUrl { get; set; }
    /// <summary>
    /// In case of a product entry, the name of the product.
    /// </summary>
    /// <remarks>Required for Product Entry Mode</remarks>
    public string? AssociatedProductName { get; set; }
    /// <summary>
    /// Schema determining if one or more child answers remain hidden or exposed based on parent answer(s)
    /// </summary>
    public List<object>? OptionDependsOn { get; set; }
    /// <summary>
    /// Schema to determine those additional one or more question answer fields, a radio button or checkbox for the question is also responsible for
    /// </summary>
    public List<object>? OptionUpdates { get; set; }
    /// <summary>
    /// Set from the form's mapping settings; the shown code has no logic that reads it.
    /// </summary>
    public MappingFieldType FirstMappingField { get; set; }
    /// <summary>
    /// Readonly flag that determines by provided settings whether a hide if under age occurence.
    /// </summary>
    public bool HideIfUnderAge { get; set; }

    /// <summary>
    /// Readonly string value that determines by provided settings the minimum age of any contact (if {<see cref="HideIfUnderAge"/>} holds the truth) in.
    /// </summary>
    public string? MinimumAge { get; set; }
    /// <summary>
    /// Additional dimensional column details for groups in a QuestionType.Grid 
    /// </summary>
    public object? Columns { get; set; }
    /// <summary>
    /// If associated with a group defined as row
    /// </summary>
    public int? RowId { get; set; }
    /// <summary>
    /// Needed to get the current responseId of the form
    /// </summary>
    public int? ResponseId { get; set; }
    /// <summary>
    /// Needed to create the complex request later.
    /// </summary>
    public int FormId { get; set; }

    /// <summary>
    /// If the question is admin-only 
    /// </summary>
    public bool IsAdminOnly { get; set; }
}

/// <summary>
/// A whole form read as a JSON array of sections.
/// </summary>
public class FormResponse : List<FormSection> { }

public class FormSection
{
    public int Id { get; set; }
    public string Name { get; set; } = default!;
    /// <summary>
    /// The default! initializer has no effect on an int, which still starts at 0.
    /// </summary>
    public int SortOrder { get; set; } = default!;
    public bool IsExpanded { get; set; }
    public List<SportyFormCondition>? Conditions { get; set; }
    public List<Question>? Questions { get; set; }

    /// <summary>
    /// True if all questions are admin-only, false if there are no questions.
    /// </summary>
    public bool IsAdminOnly => Questions == null || Questions.Count == 0
        ? false
        : Questions.All(x => x.IsAdminOnly);
}

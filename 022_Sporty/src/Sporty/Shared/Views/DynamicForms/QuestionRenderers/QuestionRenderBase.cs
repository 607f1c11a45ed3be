/*
 * Common base for question renderers. Each subclass names the one question type it handles and may
 * list the mapping field types it accepts. Callers can check CanRenderQuestion and
 * SupportsMappedField before calling CreateView.
 */
using System;
using System.Linq;
using GarmeRen.Enums;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
  public abstract class QuestionRenderBase : IQuestionRender
  {
    private readonly QuestionType _questionType;

    private MappingFieldType[] _supportsMappedFields = new MappingFieldType[] { };

    public QuestionRenderBase(QuestionType questionType)
    {
      _questionType = questionType;
    }

    public QuestionRenderBase(QuestionType questionType, MappingFieldType[] supportsMappedFields)
    {
      _questionType = questionType;
      _supportsMappedFields = supportsMappedFields;
    }

    public bool CanRenderQuestion(SportyFormQuestion question)
    {
      return question.QuestionType == _questionType;
    }

    /// <summary>
    /// With no mapping types listed, only unmapped (NotSet) questions are accepted. With a list, a
    /// question is accepted when its first mapping field is in the list, so NotSet passes only if
    /// it is listed.
    /// </summary>
    public bool SupportsMappedField(SportyFormQuestion question)
    {
      if (_supportsMappedFields.Length == 0 && question.FirstMappingField == MappingFieldType.NotSet)
      {
        return true;
      }

      return _supportsMappedFields.Contains(question.FirstMappingField);
    }

    /// <summary>
    /// Subclasses must override this, because the base throws for every question.
    /// </summary>
    public virtual View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
    {
      throw new NotImplementedException("Override this method 'Render(Question question)'");
    }
  }
}

/*
 * Groups questions into sections and checks whether they are complete: a required question counts
 * as answered when its Answer or its ArrayAnswer passes the extension check, and questions that
 * are not required are ignored.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GarmeRen.Extensions;
using GarmeRen.SportyForms.Enums;

namespace GarmeRen.Models
{
	public class SportyForm : BindableModel
	{
		private List<SportyFormSection> _sections = new List<SportyFormSection>();

		public ReadOnlyCollection<SportyFormSection> Sections => _sections.AsReadOnly();

		public void AddSection(SportyFormSection section)
		{
			_sections.Add(section);
		}

		public bool AllRequiredFieldsAnswered()
		{
			return Sections.SelectMany(s => s.Questions)
				.Where(q => q.IsRequired)
				.All(q => q.Answer.HasValue() || q.ArrayAnswer.AnySafe());
		}

		/// <summary>
		/// Same check narrowed to PassFail questions; when no question matches, All returns true.
		/// </summary>
		public bool AllRequiredPassFailFieldsAnswered()
		{
			return Sections.SelectMany(s => s.Questions)
				.Where(q => q.IsRequired && q.QuestionType == QuestionType.PassFail)
				.All(q => q.Answer.HasValue() || q.ArrayAnswer.AnySafe());
		}
	}
}

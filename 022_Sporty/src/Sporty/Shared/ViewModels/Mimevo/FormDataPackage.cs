/*
 * Holds two lists of Question objects from the officials API, one for questions and one for
 * products.
 */
using System.Collections.Generic;
using Sporty.Api.Mimevo.Response;
using Question = Sporty.Api.Officials.Response.Question;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class FormDataPackage
    {
        public List<Question> Questions { get; set; }
        public List<Question> Products { get; set; }
    }
}

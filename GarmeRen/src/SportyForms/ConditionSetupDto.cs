namespace GarmeRen.SportyForms
{
    /// <summary>
    /// Used for initial checking, but not sent to the API.
    /// </summary>
    public class ConditionSetupDto
    {
        /// <summary>
        /// This could be a question, or set of answers etc, depending on what was being conditionaled.
        /// </summary>
        public SportyFormSection ConditionalSection { get; set; }

        /// <summary>
        /// Conditions that decide when ConditionalSection applies.
        /// </summary>
        public SportyFormCondition[] Conditions { get; set; }
    }
}

/*
 * SQLite row for one language, keyed by its language code, with a name and OrderId.
 */
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class TranslationLanguage
    {
        [PrimaryKey]
        public string LanguageCode { get; set; }
        public string Language { get; set; }
        public int OrderId { get; set; }
    }
}

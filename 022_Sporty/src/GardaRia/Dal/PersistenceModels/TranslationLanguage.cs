/*
 * SQLite row for a translation language, keyed by language code, with a sort order.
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

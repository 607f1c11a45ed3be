/*
 * Plain data holder for one form option: id, name, price, deleted and closed flags, and keyed
 * string info.
 */
namespace GarmeRen.SportyForms
{
    public class Option
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public double Price { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsClosed { get; set; }
        public Dictionary<string, string> OptionInfo { get; set; }
    }
}

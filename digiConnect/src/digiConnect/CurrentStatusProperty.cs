/*
 * Holds one parsed status entry: the section name, its rendered value and the looked-up
 * description.
 */
namespace digiConnect
{
    public class CurrentStatusProperty
    {
        public string Name { get; set;}
        public string Value { get; set;}
        public string Description { get; set; }
    }
}

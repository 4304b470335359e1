/*
 * Maps a field's value code to a meaning text. It wraps a NameValueCollection, whose default
 * comparer ignores case, so "0a" and "0A" are the same key.
 */
using System.Collections.Specialized;

namespace digiConnect
{
    public class ModuleSectionValues
    {
        private NameValueCollection list;

        public ModuleSectionValues()
        {
            list = new NameValueCollection();
        }

        public void Add(string id, string value)
        {
            // Adding an existing id appends the text, and the indexer then returns both texts
            // joined by a comma.
            list.Add(id, value);
        }

        public bool Contains(string id)
        {
            try
            {
                // A missing id, or an id whose text is null, counts as absent.
                return list[id] != null;
            }
            catch
            {
                return false;
            }
        }
        public string this[string id]
        {
            get
            {
                return list[id];
            }
        }
    }
    
}

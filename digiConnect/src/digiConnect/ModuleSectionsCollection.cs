/*
 * Holds a module's section groups keyed by group id and exposes them for data binding through
 * IListSource.
 */
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
namespace digiConnect
{
    public class ModuleSectionsCollection : IListSource
    {
        private Dictionary<byte, ModuleSections> list;

        public ModuleSectionsCollection(int capacity)
        {
            // Module passes the XML list count, so the dictionary seldom needs to grow.
            list = new Dictionary<byte, ModuleSections>(capacity);
        }

        public void Add(byte index, ModuleSections item)
        {
            // A repeated group id throws.
            list.Add(index, item);
        }

        public int Count
        {
            get 
            {
                return list.Count;
            }
        }

        public ModuleSections this[byte index]
        {
            get
            {
                // An unknown id throws KeyNotFoundException; the class offers no Contains check.
                return list[index];
            }
        }


        #region IListSource Members

        public bool ContainsListCollection
        {
            // False tells binding code that GetList returns the groups themselves, not lists of
            // lists.
            get { return false; }
        }

        public IList GetList()
        {
            // Each call builds a new list, so adding to or removing from it leaves the dictionary
            // unchanged. Its order follows dictionary enumeration, which is not guaranteed.
            BindingList<ModuleSections> values = new BindingList<ModuleSections>();
            foreach (ModuleSections item in list.Values)
            {
                values.Add(item);
            }
            return values;
        }
        #endregion

    }
}

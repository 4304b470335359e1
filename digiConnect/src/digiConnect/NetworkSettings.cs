/*
 * Stores network profiles keyed by their ID, with lookup by position or by id.
 */
using System.Collections.Specialized;

namespace digiConnect
{
	public class NetworkSettings : NameObjectCollectionBase
	{
		public NetworkSettings()
		{
        }

        public void Add(NetworkSetting networkSetting)
        {
            // NameObjectCollectionBase accepts a repeated or null ID as a new entry, and lookup by
            // id returns the first match, ignoring case.
            BaseAdd(networkSetting.ID, networkSetting);
        }

        public NetworkSetting this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws.
                return (NetworkSetting)BaseGet(index);
            }
        }
     
        public NetworkSetting this[string id]
        {
            get
            {
                // An unknown id returns null rather than throwing.
                return (NetworkSetting)BaseGet(id);
            }
        }
     
        public bool Contains(string id)
        {
            try
            {
                // A stored null profile also reports false.
                return BaseGet(id) != null;
            }
            catch
            {
                return false;
            }
        }
    }
}

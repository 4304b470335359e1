using System;
using System.Collections.Generic;
using HardwareStandIn;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The connected objects of one kind, keyed by unit folder, and the changes between polls.
    /// Safe to enumerate from any thread: readers get a snapshot.
    /// </summary>
    internal class UnitTracker<T> where T : class
    {
        private readonly Dictionary<string, T> items = new Dictionary<string, T>();
        private readonly object sync = new object();

        public T[] Snapshot()
        {
            lock (sync)
            {
                T[] result = new T[items.Count];
                items.Values.CopyTo(result, 0);
                return result;
            }
        }

        /// <summary>
        /// Makes the set match the units present: creates an object for each new unit (a unit
        /// whose identity cannot be read is tried again next time) and drops the ones gone.
        /// </summary>
        public void Update(IEnumerable<Unit> present, Func<Unit, T> create, List<T> added, List<T> removed)
        {
            lock (sync)
            {
                HashSet<string> keys = new HashSet<string>();
                foreach (Unit unit in present)
                {
                    keys.Add(unit.Folder);
                    if (items.ContainsKey(unit.Folder))
                        continue;
                    T item;
                    try
                    {
                        item = create(unit);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    items.Add(unit.Folder, item);
                    added.Add(item);
                }
                foreach (string key in new List<string>(items.Keys))
                {
                    if (!keys.Contains(key))
                    {
                        removed.Add(items[key]);
                        items.Remove(key);
                    }
                }
            }
        }
    }
}

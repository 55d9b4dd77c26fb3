/*
 * Exposes a dictionary whose contents live in a page's StateBag under one key, so they persist
 * between postbacks when view state does. The inner dictionary is read from the bag on first use,
 * or created empty, and then cached. Each member that changes it calls Save, which writes the
 * whole dictionary back under the same key, while read members go straight to the cached
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace _BelvirioCore.Classes
{
    // code from http://stackoverflow.com/questions/1185218/asp-net-c-sharp-dictionaryint-bool-maintaining-state-between-postbacks/1185281#1185281

    public class ViewstateDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        private readonly StateBag _viewstate;
        private readonly string _viewstateId;

        /// <summary>
        /// Private, so an instance can only be made with a key and a bag.
        /// </summary>
        private ViewstateDictionary()
        {}

        public ViewstateDictionary(string viewstateId, StateBag viewstate)
        {
            this._viewstateId = viewstateId;
            this._viewstate = viewstate;
        }

        private Dictionary<TKey, TValue> _innerDictionary;
        public Dictionary<TKey, TValue> InnerDictionary
        {
            get
            {
                if (_innerDictionary != null) 
                    return _innerDictionary;

                // A missing entry gives null, and a fresh empty dictionary is used instead; an
                // entry of any other type makes the cast throw.
                _innerDictionary = (Dictionary<TKey, TValue>)_viewstate[_viewstateId];

                if (_innerDictionary == null)
                    _innerDictionary = new Dictionary<TKey, TValue>();

                return _innerDictionary;
            }
            // A replacement dictionary is written to the bag at once.
            set
            {
                _innerDictionary = value;
                Save();
            }
        }

        public void Save()
        {
            // StateBag.Add overwrites an entry with the same key, so repeated saves keep a single
            // entry. Going through InnerDictionary here loads the dictionary first if it was never
            // touched.
            _viewstate.Add(this._viewstateId, this.InnerDictionary);
        }

        public void Add(TKey key, TValue value)
        {
            // A duplicate key throws here, before Save runs.
            InnerDictionary.Add(key, value);
            Save();
        }

        public bool ContainsKey(TKey key)
        {
            return InnerDictionary.ContainsKey(key);
        }

        public ICollection<TKey> Keys
        {
            get { return InnerDictionary.Keys; }
        }

        public bool Remove(TKey key)
        {
            // Saves even when the key was absent.
            var removed = InnerDictionary.Remove(key);
            Save();
            return removed;
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return InnerDictionary.TryGetValue(key, out value);
        }

        public ICollection<TValue> Values
        {
            get { return InnerDictionary.Values; }
        }

        public TValue this[TKey key]
        {
            // Getting a missing key throws KeyNotFoundException; setting adds a new entry or
            // overwrites an existing one.
            get { return InnerDictionary[key]; }
            set
            {
                InnerDictionary[key] = value;
                Save();
            }
        }

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            InnerDictionary.Add(item.Key, item.Value);
            Save();
        }

        public void Clear()
        {
            InnerDictionary.Clear();
            Save();
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            // Matches only when both the key and the value are equal.
            return InnerDictionary.Contains(item);
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<TKey, TValue>>)InnerDictionary).CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return InnerDictionary.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            var removed = InnerDictionary.Remove(item.Key);
            Save();
            return removed;
        }

        /// <summary>
        /// Enumerates the live dictionary, so changing it during enumeration throws.
        /// </summary>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return InnerDictionary.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return InnerDictionary.GetEnumerator();
        }
    }
}

using System.Collections.Generic;

namespace BradeZo.QualityAnalyzer
{
    // This class is made to have Lib == lib == LIB
    internal sealed class InsensitiveStringDictionary<TValue> : Dictionary<string, TValue>
    {
        // public

        public new TValue this[string key]
        {
            // Each lookup scans every key to find its stored casing, so indexing is linear in the
            // count, not constant time.
            get { return base[GetGoodCasedKey(key)]; }

            set { base[GetGoodCasedKey(key)] = value; }
        }

        /// <summary>
        /// A key differing from a stored one only by case resolves to the stored key, so Add throws
        /// as for a duplicate.
        /// </summary>
        public new void Add(string key, TValue value)
        {
            base.Add(GetGoodCasedKey(key), value);
        }

        public new bool ContainsKey(string key)
        {
            return base.ContainsKey(GetGoodCasedKey(key));
        }

        public new bool Remove(string key)
        {
            return base.Remove(GetGoodCasedKey(key));
        }

        /// <summary>
        /// On a miss the given casing is used and the lookup fails as in a plain dictionary.
        /// </summary>
        public new bool TryGetValue(string key, out TValue value)
        {
            return base.TryGetValue(GetGoodCasedKey(key), out value);
        }

        // private
        
        private string GetGoodCasedKey(string key)
        {
            // if the key is in the dictionary, any casing will do              
            foreach (var kvp in this) { if (string.Compare(kvp.Key, key, System.StringComparison.OrdinalIgnoreCase) == 0) { return kvp.Key; } }

            // otherwise, use the casing we were given
            return key;
        }
    }
}

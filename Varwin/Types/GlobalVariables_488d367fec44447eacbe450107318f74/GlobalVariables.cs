/*
 * Stores text, number and boolean values for a scene in one dictionary keyed by name, so a later
 * set of any type replaces an earlier value under the same key.
 */
namespace Varwin.Types.GlobalVariables_488d367fec44447eacbe450107318f74
{
    using System.Collections.Generic;
    using Varwin.Public;

    /// <summary>
    /// The object behind GlobalVariablesWrapper: text, numbers and booleans stored under one key space.
    /// </summary>
    public class GlobalVariables : VarwinObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public bool Contains(string key) => values.ContainsKey(key);
        public void SetString(string value, string key) => values[key] = value;
        public void SetFloat(float value, string key) => values[key] = value;
        public void SetBool(bool value, string key) => values[key] = value;
        public void Remove(string key) => values.Remove(key);
        public void ClearDictionary() => values.Clear();
        /// <summary>
        /// Gives null for an absent key and also for a key that holds a null string; Contains tells
        /// the two apart.
        /// </summary>
        public object Get(string key) => values.TryGetValue(key, out var value) ? value : null;
    }
}

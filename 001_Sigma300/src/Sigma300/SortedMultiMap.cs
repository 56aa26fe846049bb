using System.Collections;
using System.Collections.Generic;

namespace Sigma300
{
    /// <summary>
    /// The collection is its own enumerator. Only one traversal can run at a time, and a nested
    /// foreach over the same instance restarts and corrupts the outer one.
    /// </summary>
    public class SortedMultiMap<K, T> : ICollection<KeyValuePair<K, T>>, IEnumerable<KeyValuePair<K, T>>, IEnumerable, IEnumerator<KeyValuePair<K,T>>
    {
        /// The private underlying datastructure of the SortedMultiMap is thus:
        /// 
        /// (key, <values> -> (value1, value2, value3, value4, value5, ...) )
        /// (key, <values> -> (value1, value2, value3, value4, value5, ...) )
        /// (key, <values> -> (value1, value2, value3, value4, value5, ...) )
        /// (key, <values> -> (value1, value2, value3, value4, value5, ...) )
        /// 

        /// The dictionary is sorted by key. Each list handles mulitple values for a single key.
        private SortedDictionary<K, List<T>> _TheDictionary;

        /// <summary>
        /// When set, the next MoveNext starts a new pass from the first key instead of continuing.
        /// </summary>
        private bool _isItTime;
        private IEnumerator<KeyValuePair<K, List<T>>> _theIterator;
        /// <summary>
        /// This is the position inside the value list of the current key.
        /// </summary>
        private int _theListIterator;

        /// <summary>
        /// default constructor initializes the internal datastructures.
        /// </summary>
        public SortedMultiMap()
        {
            _TheDictionary = new SortedDictionary<K, List<T>>();
            _isItTime = true;
        }

        /// <summary>
        /// adds the entry into the underlying datastructures
        /// </summary>
        /// <param name="key">the key to sort on</param>
        /// <param name="value">the value stored under the key</param>
        public void Add(K key, T value)
        {
            // A list is created on the first use of a key, so a stored key never has an empty
            // list.
            if (!_TheDictionary.ContainsKey(key))
                _TheDictionary.Add(key, new List<T>());

            _TheDictionary[key].Add(value);
        }

        public void Add(KeyValuePair<K,T> item)
        {
            if (!_TheDictionary.ContainsKey(item.Key))
                _TheDictionary.Add(item.Key, new List<T>());

            _TheDictionary[item.Key].Add(item.Value);
        }

        public void Clear()
        {
            _TheDictionary.Clear();
        }
        
        public bool Contains(KeyValuePair<K, T> item)
        {
            if (_TheDictionary.ContainsKey(item.Key) && _TheDictionary[item.Key].Contains(item.Value))
                return true;
            return false;
        }

        public void CopyTo(KeyValuePair<K, T>[] array, int arrayIndex)
        {
            foreach (KeyValuePair<K,List<T>> valueList in _TheDictionary)
            {
                K key = valueList.Key;
                foreach (T value in valueList.Value)
                    array[arrayIndex++] = new KeyValuePair<K,T>(key, value);
            }
        }

        public int Count
        {
            get 
            {
                int count = 0;
                foreach(KeyValuePair<K,List<T>> res in _TheDictionary)
                    count += res.Value.Count;
                return count;
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(KeyValuePair<K, T> item)
        {
            if (!_TheDictionary.ContainsKey(item.Key) || !_TheDictionary[item.Key].Contains(item.Value))
                return false;
            bool result = _TheDictionary[item.Key].Remove(item.Value);
            // The key is removed once its list empties, which keeps every stored list non-empty;
            // MoveNext relies on that.
            if (_TheDictionary[item.Key].Count == 0)
            {
                _TheDictionary.Remove(item.Key);
            }
            return result;
        }

        /// <summary>
        /// Interface to the IEnumerable function
        /// returns an iterator for the collection.
        /// </summary>
        public IEnumerator<KeyValuePair<K, T>> GetEnumerator()
        {
            // This returns the instance itself, so every caller shares one cursor, and calling it
            // again resets any traversal in progress.
            _isItTime = true;
            return this;
        }

        /// <summary>
        /// Interface to the IEnumbarable function
        /// returns the type-unsafe iterator for the collection.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            _isItTime = true;
            return this;
        }

        /*********************************************
        * Function for the IEnumerator<T> interface  *
        *********************************************/
        
        /// <summary>
        /// Interface to the IEnumerator function Current
        /// returns the type-safe current item in the iterator
        /// </summary>
        public KeyValuePair<K, T> Current
        {
            // This is valid only after MoveNext has returned true; before that, the iterator is
            // null.
            get { return new KeyValuePair<K,T>(_theIterator.Current.Key, _theIterator.Current.Value[_theListIterator]); }
        }

        /// <summary>
        /// Interface to the IEnumerator function Current
        /// returns the type-unsafe current item in the iterator.
        /// </summary>
        object System.Collections.IEnumerator.Current
        {
            get { return new KeyValuePair<K, T>(_theIterator.Current.Key, _theIterator.Current.Value[_theListIterator]); }
        }

        /// <summary>
        /// Interface to the IEnumerator function MoveNext.  
        /// Moves to the next item in the collection
        /// </summary>
        /// <returns>false if and when the collection has been fully traversed</returns>
        public bool MoveNext()
        {
            // Changing the dictionary during a pass makes its enumerator throw; the catch turns
            // that into a normal end of traversal.
            try
            {
                if (_isItTime || _theIterator == null)
                {
                    if( _theIterator != null)
                        _theIterator.Dispose();
                    _theListIterator = 0;
                    _isItTime = false;
                    _theIterator = _TheDictionary.GetEnumerator();
                    // The first element of the first list is current; an empty map returns false.
                    return _theIterator.MoveNext();
                }
                // The index moves on within the current key's values, and the code advances to the
                // next key when they run out; for example, key 1 holding [a,b] yields a, b, then
                // the next key.
                if (++_theListIterator >= _theIterator.Current.Value.Count)
                {
                    _theListIterator = 0;
                    return _theIterator.MoveNext();
                }
                return true;    
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Interface to the IEnumerator function Reset
        /// returns the iterator to the top of the structure
        /// </summary>
        public void Reset()
        {
            _isItTime = true;
        }

        /// <summary>
        /// Nothing is released here, so the inner dictionary enumerator stays open until the next
        /// pass starts.
        /// </summary>
        public void Dispose()
        {
        
        }
    }
}

using System.Collections;
using System.Collections.Generic;

namespace MD.OptionsModular
{
    /// <summary>
    /// A list of options of type T (value options or options objects), stored and copied with the
    /// structure that holds it. Items are named by their position.
    /// </summary>
    public class BaseOptionList<T> : IBaseOptionList, IEnumerable<T> where T : class, IBaseOption, new()
    {
        private readonly List<T> m_oItems = new List<T>();
        private IBaseOptionStructure m_oParent;

        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public BaseOptionList()
        {
        }

        /// <summary>
        /// The structure holding this list.
        /// </summary>
        public IBaseOptionStructure Parent
        {
            get { return m_oParent; }
            set { m_oParent = value; }
        }

        /// <summary>
        /// The number of items.
        /// </summary>
        public int Count
        {
            get { return m_oItems.Count; }
        }

        /// <summary>
        /// The item at Index.
        /// </summary>
        public T this[int Index]
        {
            get { return m_oItems[Index]; }
        }

        /// <summary>
        /// Adds TheItem at the end; the list becomes its parent, so key options inside it join the
        /// key set of the structure holding the list.
        /// </summary>
        public void Add(T TheItem)
        {
            TheItem.Parent = this;
            if (TheItem is IBaseOptionStructure oStructure)
            {
                BaseOptionObject.AdoptAll(oStructure);
            }

            m_oItems.Add(TheItem);
        }

        /// <summary>
        /// Removes TheItem; returns false when it was not in the list.
        /// </summary>
        public bool Remove(T TheItem)
        {
            if (!m_oItems.Remove(TheItem))
            {
                return false;
            }

            TheItem.Parent = null;
            return true;
        }

        /// <summary>
        /// Removes the item at Index.
        /// </summary>
        public void RemoveAt(int Index)
        {
            T oItem = m_oItems[Index];
            m_oItems.RemoveAt(Index);
            oItem.Parent = null;
        }

        /// <summary>
        /// Removes every item.
        /// </summary>
        public void Clear()
        {
            foreach (T oItem in m_oItems)
            {
                oItem.Parent = null;
            }

            m_oItems.Clear();
        }

        IBaseOption IBaseOptionList.AddNew()
        {
            T oItem = new T();
            Add(oItem);
            return oItem;
        }

        /// <summary>
        /// Lists the items named "0", "1", ... in order.
        /// </summary>
        public IEnumerable<KeyValuePair<string, IBaseOption>> GetOptions()
        {
            List<KeyValuePair<string, IBaseOption>> oOptions = new List<KeyValuePair<string, IBaseOption>>();

            for (int Index = 0; Index < m_oItems.Count; Index++)
            {
                m_oItems[Index].Parent = this;
                oOptions.Add(new KeyValuePair<string, IBaseOption>(Index.ToString(System.Globalization.CultureInfo.InvariantCulture), m_oItems[Index]));
            }

            return oOptions;
        }

        /// <summary>
        /// Enumerates the items in order.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return m_oItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

using System;
using System.Collections.Generic;

namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Watches a key source (such as which clock the main clock shows) and hands the option that
    /// belongs to the current key to a callback: once at creation, and again whenever the key
    /// changes.
    /// </summary>
    public class SourceSelector<TKey, TOption> : IDisposable
    {
        private ISourceGeneric<TKey> m_oKeySource;
        private Dictionary<TKey, TOption> m_oOptions;
        private SourceChangedCallback m_oCallback;
        private TKey m_oCurrentSource;

        /// <summary>
        /// Receives the option of the key that is now selected.
        /// </summary>
        public delegate void SourceChangedCallback(TOption SourceOption);

        /// <summary>
        /// Starts watching TheKeySource. TheOptions maps each key to its option; TheCallback is
        /// called at once with the option of the current key.
        /// </summary>
        public SourceSelector(ISourceGeneric<TKey> TheKeySource, IDictionary<TKey, TOption> TheOptions, SourceChangedCallback TheCallback)
        {
            m_oOptions = new Dictionary<TKey, TOption>(TheOptions);
            m_oCallback = TheCallback;
            m_oKeySource = TheKeySource;
            m_oKeySource.DataChanged += m_oKeySource_DataChanged;

            Select(m_oKeySource.Data);
        }

        /// <summary>
        /// The key that is selected now.
        /// </summary>
        public TKey CurrentSource
        {
            get { return m_oCurrentSource; }
        }

        private void m_oKeySource_DataChanged(ISourceGeneric<TKey> sender, TKey NewData)
        {
            Select(NewData);
        }

        private void Select(TKey TheKey)
        {
            m_oCurrentSource = TheKey;
            m_oCallback(m_oOptions[TheKey]);
        }

        /// <summary>
        /// Stops watching the key source; the callback is not called any more.
        /// </summary>
        public void Dispose()
        {
            if (m_oKeySource != null)
            {
                m_oKeySource.DataChanged -= m_oKeySource_DataChanged;
                m_oKeySource = null;
            }
        }
    }
}

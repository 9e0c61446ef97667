using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// Turns the key-downs a window receives into one DebouncedKeyDown per press of a key. The
    /// first key-down of a key passes; the key-downs that Windows repeats while the key is held
    /// are held back until its key-up. With Options enabled, a new press of the same key within
    /// DebounceTime of its last passed press is held back too (a key that bounces).
    /// ClearKeyUpRequirements forgets the held keys, for a window that loses focus and so never
    /// hears their key-up.
    /// </summary>
    public class KeyDebounce : IDisposable
    {
        private KeyDebounceOption m_oOptions;

        /// <summary>
        /// The keys held down: their next key-down is a repeat.
        /// </summary>
        private HashSet<Keys> m_oKeysDown = new HashSet<Keys>();

        /// <summary>
        /// When each key's last press passed, on m_oClock.
        /// </summary>
        private Dictionary<Keys, TimeSpan> m_oLastPressTimes = new Dictionary<Keys, TimeSpan>();

        private Stopwatch m_oClock = Stopwatch.StartNew();

        /// <summary>
        /// Carries the key of a press that passed.
        /// </summary>
        public delegate void DebouncedKeyDownEventHandler(object sender, Keys TheKey);

        /// <summary>
        /// Raised once for each press that passes.
        /// </summary>
        public event DebouncedKeyDownEventHandler DebouncedKeyDown;

        /// <summary>
        /// Whether and how long a new press of a key is held back after the last one; null holds
        /// back only repeats.
        /// </summary>
        public KeyDebounceOption Options
        {
            set { m_oOptions = value; }
        }

        /// <summary>
        /// Takes a key-down of the window and raises DebouncedKeyDown if it is a press that passes.
        /// </summary>
        public void KeyDown(Keys TheKey)
        {
            if (m_oKeysDown.Add(TheKey) == false)
            {
                return;
            }

            TimeSpan aNow = m_oClock.Elapsed;

            if (m_oOptions != null && m_oOptions.Enabled.Value)
            {
                TimeSpan aLastPress;

                if (m_oLastPressTimes.TryGetValue(TheKey, out aLastPress) && aNow - aLastPress < m_oOptions.DebounceTime.Value)
                {
                    return;
                }
            }

            m_oLastPressTimes[TheKey] = aNow;

            var EventHandler = DebouncedKeyDown;

            if (EventHandler != null)
            {
                EventHandler(this, TheKey);
            }
        }

        /// <summary>
        /// Takes a key-up of the window: the key's next key-down is a new press.
        /// </summary>
        public void KeyUp(Keys TheKey)
        {
            m_oKeysDown.Remove(TheKey);
        }

        /// <summary>
        /// Forgets the held keys, so that their next key-down counts as a new press.
        /// </summary>
        public void ClearKeyUpRequirements()
        {
            m_oKeysDown.Clear();
        }

        /// <summary>
        /// Forgets the keys and the options and stops raising DebouncedKeyDown.
        /// </summary>
        public void Dispose()
        {
            m_oKeysDown.Clear();
            m_oLastPressTimes.Clear();
            m_oOptions = null;
            DebouncedKeyDown = null;
        }
    }
}

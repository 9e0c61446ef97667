using System.Collections.Generic;
using MD.OptionsModular;

namespace MD.ScoreboardStateSave
{
    /// <summary>
    /// A snapshot of the game state: one option for each value registered with a
    /// ScoreboardStateSaver, named as the saver names it, so it can be saved and loaded like any
    /// options structure. A new snapshot holds the components' values at the time it is made, so
    /// loading stored state into it changes only what was stored.
    /// </summary>
    public class ScoreboardStateMain : IBaseOptionStructure
    {
        private readonly List<KeyValuePair<string, IBaseOption>> m_oValues = new List<KeyValuePair<string, IBaseOption>>();
        private readonly Dictionary<string, IBaseOptionValue> m_oValuesByName = new Dictionary<string, IBaseOptionValue>();
        private IBaseOptionStructure m_oParent;

        /// <summary>
        /// Creates the snapshot of the components registered with TheSaver.
        /// </summary>
        public ScoreboardStateMain(ScoreboardStateSaver TheSaver)
        {
            foreach (ScoreboardStateSaver.StateEntry oEntry in TheSaver.Entries)
            {
                IBaseOptionValue oOption = oEntry.CreateOption();
                oOption.Parent = this;
                m_oValues.Add(new KeyValuePair<string, IBaseOption>(oEntry.Name, oOption));
                m_oValuesByName[oEntry.Name] = oOption;
            }
        }

        /// <summary>
        /// The structure holding this snapshot (none: it is stored on its own).
        /// </summary>
        public IBaseOptionStructure Parent
        {
            get { return m_oParent; }
            set { m_oParent = value; }
        }

        /// <summary>
        /// The saved values, each under its name, in registration order.
        /// </summary>
        public IEnumerable<KeyValuePair<string, IBaseOption>> GetOptions()
        {
            return m_oValues;
        }

        /// <summary>
        /// The value saved under TheName, or null when there is none.
        /// </summary>
        internal IBaseOptionValue GetStateValue(string TheName)
        {
            IBaseOptionValue oOption;
            m_oValuesByName.TryGetValue(TheName, out oOption);
            return oOption;
        }
    }
}

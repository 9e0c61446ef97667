using System;
using MD.ScoreboardComponentsGeneric;

namespace MD.PossessionComponents
{
    /// <summary>
    /// Connects possession buttons to a possession. Value mirrors the possession, and UpdateDisplay
    /// tells the screen to show it whenever it changes. The buttons do not change the possession
    /// themselves: UpdateValue and ToggleValue raise ValueChanged with the value asked for, and the
    /// owner of the possession decides (its change then comes back through UpdateDisplay).
    /// </summary>
    public class PossessionHandler : IDisposable
    {
        private PossessionReadOnly m_oSource;

        /// <summary>
        /// Carries the possession to show.
        /// </summary>
        public delegate void UpdateDisplayEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);

        /// <summary>
        /// Carries the possession asked for.
        /// </summary>
        public delegate void ValueChangedEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);

        /// <summary>
        /// Raised after the possession changed.
        /// </summary>
        public event UpdateDisplayEventHandler UpdateDisplay;

        /// <summary>
        /// Raised when the buttons ask for another possession.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// Mirrors TheSource.
        /// </summary>
        public PossessionHandler(PossessionReadOnly TheSource)
        {
            m_oSource = TheSource;
            m_oSource.DataChanged += m_oSource_DataChanged;
        }

        /// <summary>
        /// The team that has the ball now.
        /// </summary>
        public Possession.PossessionEnum Value
        {
            get { return m_oSource == null ? Possession.PossessionEnum.None : m_oSource.Data; }
        }

        /// <summary>
        /// Asks for the given possession; asking for the current one does nothing.
        /// </summary>
        public void UpdateValue(Possession.PossessionEnum NewValue)
        {
            if (NewValue == Value)
            {
                return;
            }

            var EventHandler = ValueChanged;

            if (EventHandler != null)
            {
                EventHandler(this, NewValue);
            }
        }

        /// <summary>
        /// Asks for the given team to have the ball, or for no possession if it has it already.
        /// </summary>
        public void ToggleValue(Possession.PossessionEnum TheTeam)
        {
            if (Value == TheTeam)
            {
                UpdateValue(Possession.PossessionEnum.None);
            }

            else
            {
                UpdateValue(TheTeam);
            }
        }

        /// <summary>
        /// Stops mirroring the possession.
        /// </summary>
        public void Dispose()
        {
            if (m_oSource != null)
            {
                m_oSource.DataChanged -= m_oSource_DataChanged;
                m_oSource = null;
            }
        }

        private void m_oSource_DataChanged(ISourceGeneric<Possession.PossessionEnum> sender, Possession.PossessionEnum NewData)
        {
            var EventHandler = UpdateDisplay;

            if (EventHandler != null)
            {
                EventHandler(this, NewData);
            }
        }
    }
}

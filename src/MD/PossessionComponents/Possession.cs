using MD.ScoreboardComponentsGeneric;

namespace MD.PossessionComponents
{
    /// <summary>
    /// Which team has the ball: none, team 1 or team 2. Raises DataChanged whenever it changes.
    /// </summary>
    public class Possession : ISourceGeneric<Possession.PossessionEnum>
    {
        private PossessionEnum m_oValue = PossessionEnum.None;

        /// <summary>
        /// The possible holders of the ball.
        /// </summary>
        public enum PossessionEnum
        {
            None,
            Team1,
            Team2
        }

        /// <summary>
        /// Raised after Value changed to a different holder.
        /// </summary>
        public event ISourceGeneric<PossessionEnum>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// The team that has the ball. Setting the same team again raises nothing.
        /// </summary>
        public PossessionEnum Value
        {
            get { return m_oValue; }

            set
            {
                if (value == m_oValue)
                {
                    return;
                }

                m_oValue = value;

                var EventHandler = DataChanged;

                if (EventHandler != null)
                {
                    EventHandler(this, value);
                }
            }
        }

        /// <summary>
        /// The team that has the ball, as a source.
        /// </summary>
        public PossessionEnum Data
        {
            get { return m_oValue; }
        }

        /// <summary>
        /// A view of the possession that cannot change it.
        /// </summary>
        public PossessionReadOnly AsReadOnly()
        {
            return new PossessionReadOnly(this);
        }
    }
}

using System;
using System.Collections.Generic;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.PossessionComponents;
using MD.ScoreboardComponentsGeneric;
using MD.TimeComponents;
using MD.Timing;

namespace MD.ScoreboardStateSave
{
    /// <summary>
    /// Takes the game state out of the scoreboard's components and puts it back. The scoreboard
    /// registers each component under a name; SaveScoreboardState then gives a
    /// ScoreboardStateMain holding every registered value (which storage can save), and
    /// LoadScoreboardState sets the components from one. Values are put back in the order the
    /// components were registered.
    /// </summary>
    public class ScoreboardStateSaver
    {
        /// <summary>
        /// One saved value of a component: how to make an option holding the component's current
        /// value, and how to put an option's value back into the component.
        /// </summary>
        internal class StateEntry
        {
            internal readonly string Name;
            internal readonly Func<IBaseOptionValue> CreateOption;
            internal readonly Action<IBaseOptionValue> PutBack;

            internal StateEntry(string TheName, Func<IBaseOptionValue> TheCreateOption, Action<IBaseOptionValue> ThePutBack)
            {
                Name = TheName;
                CreateOption = TheCreateOption;
                PutBack = ThePutBack;
            }
        }

        private readonly List<StateEntry> m_oEntries = new List<StateEntry>();

        /// <summary>
        /// Creates a saver with no components registered.
        /// </summary>
        public ScoreboardStateSaver()
        {
        }

        /// <summary>
        /// Registers a clock: its direction, time and whether it runs are saved (as Name.Direction,
        /// Name.Time and Name.Running) and put back in that order.
        /// </summary>
        public void AddClock(string Name, Clock TheClock)
        {
            AddEntry(Name + ".Direction", () => new EnumOption<TimeKeeper.CountDirectionEnum>(TheClock.CountDirection), NewValue => TheClock.CountDirection = NewValue);
            AddEntry(Name + ".Time", () => new TimeSpanOption(TheClock.CurrentTime), NewValue => TheClock.CurrentTime = NewValue);
            AddEntry(Name + ".Running", () => new BooleanOption(TheClock.Running), NewValue => TheClock.Running = NewValue);
        }

        /// <summary>
        /// Registers a number: its value and whether it is blank are saved (as Name.Value and
        /// Name.IsEmpty).
        /// </summary>
        public void AddNumber(string Name, NumberContainer TheNumber)
        {
            AddEntry(Name + ".Value", () => new LongOption(TheNumber.Value), NewValue => TheNumber.Value = NewValue);
            AddEntry(Name + ".IsEmpty", () => new BooleanOption(TheNumber.IsEmpty), NewValue => TheNumber.IsEmpty = NewValue);
        }

        /// <summary>
        /// Registers a possession: which team has the ball is saved (as Name).
        /// </summary>
        public void AddPossession(string Name, Possession ThePossession)
        {
            AddEntry(Name, () => new EnumOption<Possession.PossessionEnum>(ThePossession.Value), NewValue => ThePossession.Value = NewValue);
        }

        /// <summary>
        /// Registers an enum value: its value is saved (as Name).
        /// </summary>
        public void AddEnumValue<T>(string Name, EnumValueGeneric<T> TheValue) where T : struct, Enum
        {
            AddEntry(Name, () => new EnumOption<T>(TheValue.Value), NewValue => TheValue.Value = NewValue);
        }

        /// <summary>
        /// The state of every registered component now.
        /// </summary>
        public ScoreboardStateMain SaveScoreboardState()
        {
            return new ScoreboardStateMain(this);
        }

        /// <summary>
        /// Sets every registered component from TheState, in the order they were registered.
        /// </summary>
        public void LoadScoreboardState(ScoreboardStateMain TheState)
        {
            foreach (StateEntry oEntry in m_oEntries)
            {
                IBaseOptionValue oOption = TheState.GetStateValue(oEntry.Name);
                if (oOption != null)
                {
                    oEntry.PutBack(oOption);
                }
            }
        }

        /// <summary>
        /// The registered values, in registration order.
        /// </summary>
        internal IEnumerable<StateEntry> Entries
        {
            get { return m_oEntries; }
        }

        private void AddEntry<T>(string TheName, Func<BaseOptionValue<T>> TheCreateOption, Action<T> ThePutBack)
        {
            m_oEntries.Add(new StateEntry(TheName, () => TheCreateOption(), oOption => ThePutBack(((BaseOptionValue<T>)oOption).Value)));
        }
    }
}

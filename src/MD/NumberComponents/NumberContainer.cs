using System;

namespace MD.NumberComponents
{
    /// <summary>
    /// A whole number that can also be empty (shown blank), kept between Min and Max. Every change
    /// of the number or of its emptiness raises ValueChanged with the new state.
    /// </summary>
    public class NumberContainer
    {
        private long m_Value;
        private bool m_IsEmpty;
        private long m_Min = 0;
        private long m_Max = long.MaxValue;

        /// <summary>
        /// Carries the state the container changed to.
        /// </summary>
        public delegate void ValueChangedEventHandler(NumberContainer sender, ValueChangedEventArgs e);

        /// <summary>
        /// Raised after the number or its emptiness changed.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// The number and whether it is empty, at one moment.
        /// </summary>
        public class State
        {
            private long m_Value;
            private bool m_IsEmpty;

            internal State(long TheValue, bool TheIsEmpty)
            {
                m_Value = TheValue;
                m_IsEmpty = TheIsEmpty;
            }

            /// <summary>
            /// The number.
            /// </summary>
            public long Value
            {
                get { return m_Value; }
            }

            /// <summary>
            /// True when the number is shown blank.
            /// </summary>
            public bool IsEmpty
            {
                get { return m_IsEmpty; }
            }
        }

        /// <summary>
        /// The arguments of ValueChanged.
        /// </summary>
        public class ValueChangedEventArgs : EventArgs
        {
            private State m_oNewState;

            internal ValueChangedEventArgs(State TheNewState)
            {
                m_oNewState = TheNewState;
            }

            /// <summary>
            /// The state the container has now.
            /// </summary>
            public State NewState
            {
                get { return m_oNewState; }
            }
        }

        /// <summary>
        /// Lets other parts of the program (screens, web remote, correction screen) read and change
        /// the number without holding the container itself.
        /// </summary>
        public class ExternalController
        {
            private NumberContainer m_oContainer;

            internal ExternalController(NumberContainer TheContainer)
            {
                m_oContainer = TheContainer;
            }

            /// <summary>
            /// The number.
            /// </summary>
            public long Value
            {
                get { return m_oContainer.Value; }
            }

            /// <summary>
            /// True when the number is shown blank.
            /// </summary>
            public bool IsEmpty
            {
                get { return m_oContainer.IsEmpty; }
            }

            /// <summary>
            /// Sets the number (kept between Min and Max); the container is no longer empty.
            /// </summary>
            public void SetValue(long NewValue)
            {
                m_oContainer.Value = NewValue;
            }

            /// <summary>
            /// Makes the number empty.
            /// </summary>
            public void ClearValue()
            {
                m_oContainer.IsEmpty = true;
            }

            /// <summary>
            /// Adds the amount (negative to subtract) to the number, kept between Min and Max. An
            /// empty number counts as 0.
            /// </summary>
            public void ChangeValue(long TheChangeAmount)
            {
                long aBase = 0;

                if (m_oContainer.IsEmpty == false)
                {
                    aBase = m_oContainer.Value;
                }

                m_oContainer.Value = aBase + TheChangeAmount;
            }
        }

        /// <summary>
        /// The number. Setting it keeps it between Min and Max and makes the container non-empty.
        /// </summary>
        public long Value
        {
            get { return m_Value; }
            set { SetState(value, false); }
        }

        /// <summary>
        /// True when the number is shown blank. The number itself is kept while empty.
        /// </summary>
        public bool IsEmpty
        {
            get { return m_IsEmpty; }
            set { SetState(m_Value, value); }
        }

        /// <summary>
        /// The smallest number allowed (0 unless set). A number below it is raised to it.
        /// </summary>
        public long Min
        {
            get { return m_Min; }

            set
            {
                m_Min = value;
                SetState(m_Value, m_IsEmpty);
            }
        }

        /// <summary>
        /// The largest number allowed (no limit unless set). A number above it is lowered to it.
        /// </summary>
        public long Max
        {
            get { return m_Max; }

            set
            {
                m_Max = value;
                SetState(m_Value, m_IsEmpty);
            }
        }

        /// <summary>
        /// A controller for this container.
        /// </summary>
        public ExternalController GetExternalController()
        {
            return new ExternalController(this);
        }

        private void SetState(long NewValue, bool NewIsEmpty)
        {
            if (NewValue > m_Max)
            {
                NewValue = m_Max;
            }

            if (NewValue < m_Min)
            {
                NewValue = m_Min;
            }

            if (NewValue == m_Value && NewIsEmpty == m_IsEmpty)
            {
                return;
            }

            m_Value = NewValue;
            m_IsEmpty = NewIsEmpty;

            var EventHandler = ValueChanged;

            if (EventHandler != null)
            {
                EventHandler(this, new ValueChangedEventArgs(new State(m_Value, m_IsEmpty)));
            }
        }
    }
}

using System;
using System.Diagnostics;
using MD.Timing;

namespace MD.TimeComponents
{
    /// <summary>
    /// A game clock that counts down to zero or up to CountUpToTime. Tick(), called often from a
    /// timer, moves a running clock on by the real time that has passed since it started. When the
    /// clock reaches its end it stops and raises CountToTimeReached. The clock cannot be started
    /// while it sits at its end (CanChangeRunning is false then). Changes made through an
    /// ExternalController can be refused by the owner through the External* events.
    /// </summary>
    public class Clock : IClockSource
    {
        private TimeSpan m_oCurrentTime = TimeSpan.Zero;
        private TimeSpan m_oCountUpToTime = TimeSpan.Zero;
        private TimeKeeper.CountDirectionEnum m_oCountDirection = TimeKeeper.CountDirectionEnum.Down;
        private bool m_Running;
        private bool m_CanChangeRunning;

        /// <summary>
        /// The time the clock showed when it last started (or was last set while running).
        /// </summary>
        private TimeSpan m_oRunStartTime;

        /// <summary>
        /// Measures the real time passed since m_oRunStartTime.
        /// </summary>
        private Stopwatch m_oRunStopwatch = new Stopwatch();

        private IClockSource.RunningChangedEventHandler m_oClockSourceRunningChanged;

        /// <summary>
        /// Carries the clock's new running state.
        /// </summary>
        public delegate void RunningChangedEventHandler(Clock source, bool NewRunning);

        /// <summary>
        /// Asks whether starting or stopping through a controller may go ahead.
        /// </summary>
        public delegate void ExternalToggleRunningEventHandler(Clock sender, ref bool Cancel);

        /// <summary>
        /// Asks whether setting the time through a controller may go ahead.
        /// </summary>
        public delegate void ExternalSetTimeEventHandler(Clock sender, ref TimeSpan NewTime, ref bool Cancel);

        /// <summary>
        /// Asks whether changing the time by an amount through a controller may go ahead.
        /// </summary>
        public delegate void ExternalChangeTimeEventHandler(Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel);

        /// <summary>
        /// Asks whether clearing the time through a controller may go ahead.
        /// </summary>
        public delegate void ExternalClearTimeEventHandler(Clock sender, ref bool Cancel);

        /// <summary>
        /// Carries the time at which the clock reached its end, and whether it was running then.
        /// </summary>
        public delegate void CountToTimeReachedEventHandler(Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning);

        /// <summary>
        /// Carries the new value of CanChangeRunning.
        /// </summary>
        public delegate void CanChangeRunningChangedEventHandler(Clock source, bool NewCanChangeRunning);

        /// <summary>
        /// Raised after the clock started or stopped.
        /// </summary>
        public event RunningChangedEventHandler RunningChanged;

        /// <summary>
        /// Raised before a controller starts or stops the clock; setting Cancel refuses it.
        /// </summary>
        public event ExternalToggleRunningEventHandler ExternalToggleRunning;

        /// <summary>
        /// Raised before a controller sets the time; setting Cancel refuses it.
        /// </summary>
        public event ExternalSetTimeEventHandler ExternalSetTime;

        /// <summary>
        /// Raised before a controller changes the time by an amount; setting Cancel refuses it.
        /// </summary>
        public event ExternalChangeTimeEventHandler ExternalChangeTime;

        /// <summary>
        /// Raised before a controller clears the time; setting Cancel refuses it.
        /// </summary>
        public event ExternalClearTimeEventHandler ExternalClearTime;

        /// <summary>
        /// Raised whenever the time (or the direction) changed.
        /// </summary>
        public event IClockSource.TimeTickedEventHandler TimeTicked;

        /// <summary>
        /// Raised when the clock reaches zero counting down or CountUpToTime counting up, whether by
        /// running or by being set there.
        /// </summary>
        public event CountToTimeReachedEventHandler CountToTimeReached;

        /// <summary>
        /// Raised after CanChangeRunning changed.
        /// </summary>
        public event CanChangeRunningChangedEventHandler CanChangeRunningChanged;

        event IClockSource.RunningChangedEventHandler IClockSource.RunningChanged
        {
            add { m_oClockSourceRunningChanged += value; }
            remove { m_oClockSourceRunningChanged -= value; }
        }

        /// <summary>
        /// Lets other parts of the program (screens, web remote, correction screen) set, change,
        /// clear, start and stop the clock. Each request is first offered to the clock's owner
        /// through the matching External* event, which may refuse it.
        /// </summary>
        public class ExternalController
        {
            private Clock m_oClock;

            internal ExternalController(Clock TheClock)
            {
                m_oClock = TheClock;
            }

            /// <summary>
            /// Sets the time, unless refused.
            /// </summary>
            public void SetTime(TimeSpan NewTime)
            {
                bool aCancel = false;
                var EventHandler = m_oClock.ExternalSetTime;

                if (EventHandler != null)
                {
                    EventHandler(m_oClock, ref NewTime, ref aCancel);
                }

                if (aCancel == false)
                {
                    m_oClock.CurrentTime = NewTime;
                }
            }

            /// <summary>
            /// Adds the amount (negative to subtract) to the time, unless refused.
            /// </summary>
            public void ChangeTime(TimeSpan TheChangeAmount)
            {
                bool aCancel = false;
                var EventHandler = m_oClock.ExternalChangeTime;

                if (EventHandler != null)
                {
                    EventHandler(m_oClock, ref TheChangeAmount, ref aCancel);
                }

                if (aCancel == false)
                {
                    m_oClock.CurrentTime = m_oClock.CurrentTime + TheChangeAmount;
                }
            }

            /// <summary>
            /// Sets the time to zero, unless refused.
            /// </summary>
            public void ClearTime()
            {
                bool aCancel = false;
                var EventHandler = m_oClock.ExternalClearTime;

                if (EventHandler != null)
                {
                    EventHandler(m_oClock, ref aCancel);
                }

                if (aCancel == false)
                {
                    m_oClock.CurrentTime = TimeSpan.Zero;
                }
            }

            /// <summary>
            /// Starts the clock if it is stopped, unless refused.
            /// </summary>
            public void StartRunning()
            {
                if (m_oClock.Running == false)
                {
                    ToggleRunning();
                }
            }

            /// <summary>
            /// Stops the clock if it runs, unless refused.
            /// </summary>
            public void StopRunning()
            {
                if (m_oClock.Running)
                {
                    ToggleRunning();
                }
            }

            /// <summary>
            /// Starts a stopped clock or stops a running one, unless refused.
            /// </summary>
            public void ToggleRunning()
            {
                bool aCancel = false;
                var EventHandler = m_oClock.ExternalToggleRunning;

                if (EventHandler != null)
                {
                    EventHandler(m_oClock, ref aCancel);
                }

                if (aCancel == false)
                {
                    m_oClock.Running = !m_oClock.Running;
                }
            }
        }

        /// <summary>
        /// Creates a stopped clock at zero that counts down.
        /// </summary>
        public Clock()
        {
            m_CanChangeRunning = ComputeCanChangeRunning();
        }

        /// <summary>
        /// The clock's time. Setting it keeps it within zero (counting down) or CountUpToTime
        /// (counting up); a time set at that end raises CountToTimeReached and stops the clock.
        /// </summary>
        public TimeSpan CurrentTime
        {
            get { return m_oCurrentTime; }

            set
            {
                if (m_Running)
                {
                    m_oRunStartTime = value;
                    m_oRunStopwatch.Restart();
                }

                ApplyTime(value);
            }
        }

        /// <summary>
        /// True while the clock runs. A clock at its end cannot be started: setting true is then
        /// ignored.
        /// </summary>
        public bool Running
        {
            get { return m_Running; }

            set
            {
                if (value == m_Running)
                {
                    return;
                }

                if (value)
                {
                    if (m_CanChangeRunning == false)
                    {
                        return;
                    }

                    m_oRunStartTime = m_oCurrentTime;
                    m_oRunStopwatch.Restart();
                }

                else
                {
                    // Take in the time passed since the last tick; the clock may reach its end and
                    // stop by itself on the way.
                    Tick();

                    if (m_Running == false)
                    {
                        return;
                    }

                    m_oRunStopwatch.Stop();
                }

                SetRunning(value);
            }
        }

        /// <summary>
        /// False while the clock sits at its end (zero counting down, CountUpToTime counting up),
        /// where it cannot be started.
        /// </summary>
        public bool CanChangeRunning
        {
            get { return m_CanChangeRunning; }
        }

        /// <summary>
        /// The direction the clock counts in (down unless set).
        /// </summary>
        public TimeKeeper.CountDirectionEnum CountDirection
        {
            get { return m_oCountDirection; }

            set
            {
                if (value == m_oCountDirection)
                {
                    return;
                }

                // A running clock goes on from where it is now, in the new direction.
                Tick();

                if (m_Running)
                {
                    m_oRunStartTime = m_oCurrentTime;
                    m_oRunStopwatch.Restart();
                }

                m_oCountDirection = value;

                OnTimeTicked();
                UpdateCanChangeRunning();
            }
        }

        /// <summary>
        /// The time at which a clock counting up stops.
        /// </summary>
        public TimeSpan CountUpToTime
        {
            get { return m_oCountUpToTime; }

            set
            {
                m_oCountUpToTime = value;
                UpdateCanChangeRunning();
            }
        }

        /// <summary>
        /// Moves a running clock on by the real time passed since it started. Does nothing while
        /// the clock is stopped.
        /// </summary>
        public void Tick()
        {
            if (m_Running == false)
            {
                return;
            }

            TimeSpan aElapsed = m_oRunStopwatch.Elapsed;

            if (m_oCountDirection == TimeKeeper.CountDirectionEnum.Down)
            {
                ApplyTime(m_oRunStartTime - aElapsed);
            }

            else
            {
                ApplyTime(m_oRunStartTime + aElapsed);
            }
        }

        /// <summary>
        /// A view of the clock that cannot change it.
        /// </summary>
        public ClockReadOnly AsReadOnly()
        {
            return new ClockReadOnly(this);
        }

        /// <summary>
        /// A controller for this clock.
        /// </summary>
        public ExternalController GetExternalController()
        {
            return new ExternalController(this);
        }

        /// <summary>
        /// Stores the time, held within the clock's end, and raises the events that follow from it.
        /// </summary>
        private void ApplyTime(TimeSpan NewTime)
        {
            bool aReached = false;

            if (m_oCountDirection == TimeKeeper.CountDirectionEnum.Down)
            {
                if (NewTime <= TimeSpan.Zero)
                {
                    NewTime = TimeSpan.Zero;
                    aReached = true;
                }
            }

            else
            {
                if (NewTime >= m_oCountUpToTime)
                {
                    NewTime = m_oCountUpToTime;
                    aReached = true;
                }
            }

            bool aChanged = NewTime != m_oCurrentTime;
            m_oCurrentTime = NewTime;

            if (aChanged)
            {
                OnTimeTicked();
            }

            bool aWasRunning = m_Running;

            if (aReached && aWasRunning)
            {
                m_oRunStopwatch.Stop();
                SetRunning(false);
            }

            UpdateCanChangeRunning();

            if (aReached)
            {
                var EventHandler = CountToTimeReached;

                if (EventHandler != null)
                {
                    EventHandler(this, NewTime, m_oCountDirection, aWasRunning);
                }
            }
        }

        private void SetRunning(bool NewRunning)
        {
            m_Running = NewRunning;

            var EventHandler = RunningChanged;

            if (EventHandler != null)
            {
                EventHandler(this, NewRunning);
            }

            var SourceEventHandler = m_oClockSourceRunningChanged;

            if (SourceEventHandler != null)
            {
                SourceEventHandler(this, NewRunning);
            }
        }

        private void OnTimeTicked()
        {
            var EventHandler = TimeTicked;

            if (EventHandler != null)
            {
                EventHandler(this, m_oCurrentTime, m_oCountDirection, m_Running);
            }
        }

        private bool ComputeCanChangeRunning()
        {
            if (m_oCountDirection == TimeKeeper.CountDirectionEnum.Down)
            {
                return m_oCurrentTime > TimeSpan.Zero;
            }

            return m_oCurrentTime < m_oCountUpToTime;
        }

        private void UpdateCanChangeRunning()
        {
            bool aNewCanChangeRunning = ComputeCanChangeRunning();

            if (aNewCanChangeRunning == m_CanChangeRunning)
            {
                return;
            }

            m_CanChangeRunning = aNewCanChangeRunning;

            var EventHandler = CanChangeRunningChanged;

            if (EventHandler != null)
            {
                EventHandler(this, aNewCanChangeRunning);
            }
        }
    }
}

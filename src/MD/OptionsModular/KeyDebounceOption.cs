using System;

namespace MD.OptionsModular
{
    /// <summary>
    /// How hot keys are debounced (a key always acts once per press, its repeats are ignored):
    /// when enabled, a new press of the same key within DebounceTime of the last one is ignored.
    /// </summary>
    public class KeyDebounceOption : BaseOptionObject
    {
        public BooleanOption Enabled;
        public TimeSpanOption DebounceTime;

        /// <summary>
        /// Enabled, with a quarter of a second.
        /// </summary>
        public KeyDebounceOption()
        {
            Enabled = new BooleanOption(true);
            DebounceTime = new TimeSpanOption(TimeSpan.FromMilliseconds(250));
            AdoptOptions();
        }
    }
}

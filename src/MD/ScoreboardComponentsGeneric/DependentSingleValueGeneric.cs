namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A value computed by its owner from other values. Update() asks the owner, through
    /// UpdateNeeded, to work the value out again and store it in Value; DataChanged follows when the
    /// result differs from before.
    /// </summary>
    public class DependentSingleValueGeneric<T> : SingleValueGeneric<T>
    {
        /// <summary>
        /// Asks the handler to compute the value and set sender.Value.
        /// </summary>
        public delegate void UpdateNeededEventHandler(DependentSingleValueGeneric<T> sender);

        /// <summary>
        /// Raised by Update() so that the owner recomputes the value.
        /// </summary>
        public event UpdateNeededEventHandler UpdateNeeded;

        /// <summary>
        /// Has the value recomputed by the UpdateNeeded handler.
        /// </summary>
        public void Update()
        {
            var EventHandler = UpdateNeeded;

            if (EventHandler != null)
            {
                EventHandler(this);
            }
        }
    }
}

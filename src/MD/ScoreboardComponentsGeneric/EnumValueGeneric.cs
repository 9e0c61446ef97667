namespace MD.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A settable value (usually an enum value) that raises DataChanged whenever it changes.
    /// </summary>
    public class EnumValueGeneric<T> : SingleValueGeneric<T>
    {
        /// <summary>
        /// Creates the value with its starting value.
        /// </summary>
        public EnumValueGeneric(T InitialValue) : base(InitialValue)
        {
        }
    }
}

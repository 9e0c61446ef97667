using MD.ScoreboardComponentsGeneric;

namespace MD.StringComponents
{
    /// <summary>
    /// A read-only view of a text source.
    /// </summary>
    public class StringReadOnly : ReadOnlyGeneric<string>, IStringSource
    {
        /// <summary>
        /// Creates a view of the given text source.
        /// </summary>
        public StringReadOnly(ISourceGeneric<string> TheSource) : base(TheSource)
        {
        }
    }
}

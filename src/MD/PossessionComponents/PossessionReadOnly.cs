using MD.ScoreboardComponentsGeneric;

namespace MD.PossessionComponents
{
    /// <summary>
    /// A read-only view of a possession.
    /// </summary>
    public class PossessionReadOnly : ReadOnlyGeneric<Possession.PossessionEnum>
    {
        /// <summary>
        /// Creates a view of the given possession.
        /// </summary>
        public PossessionReadOnly(Possession ThePossession) : base(ThePossession)
        {
        }
    }
}

using MD.ScoreboardComponentsGeneric;

namespace MD.StringComponents
{
    /// <summary>
    /// A source of text, such as a formatted clock or score.
    /// </summary>
    public interface IStringSource : ISourceGeneric<string>
    {
    }
}

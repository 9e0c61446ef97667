namespace MD.OptionsModular
{
    /// <summary>
    /// A file option naming a sound file to play.
    /// </summary>
    public class SoundOption : FileOption
    {
        /// <summary>
        /// Creates the option with no file.
        /// </summary>
        public SoundOption()
        {
        }
    }
}

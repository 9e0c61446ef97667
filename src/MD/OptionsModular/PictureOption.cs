namespace MD.OptionsModular
{
    /// <summary>
    /// A file option naming a picture.
    /// </summary>
    public class PictureOption : FileOption
    {
        /// <summary>
        /// Creates the option with no picture.
        /// </summary>
        public PictureOption()
        {
        }
    }
}

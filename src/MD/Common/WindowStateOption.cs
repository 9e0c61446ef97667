using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// The saved state of a window: maximized or full screen, and its normal bounds.
    /// </summary>
    public class WindowStateOption : BaseOptionObject
    {
        public BooleanOption Maximized;
        public BooleanOption FullScreen;
        public IntegerOption WindowLeft;
        public IntegerOption WindowTop;
        public IntegerOption WindowWidth;
        public IntegerOption WindowHeight;

        /// <summary>
        /// A window in its normal state; zero bounds mean none have been saved yet.
        /// </summary>
        public WindowStateOption()
        {
            Maximized = new BooleanOption(false);
            FullScreen = new BooleanOption(false);
            WindowLeft = new IntegerOption(0);
            WindowTop = new IntegerOption(0);
            WindowWidth = new IntegerOption(0);
            WindowHeight = new IntegerOption(0);
            AdoptOptions();
        }
    }
}

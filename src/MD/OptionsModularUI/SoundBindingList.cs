using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The bindings of the sound files of one screen.
    /// </summary>
    public class SoundBindingList : GenericBindingList<OptionBinding<string, SoundSelect>>
    {
        /// <summary>
        /// Binds TheOption to TheControl and keeps the binding.
        /// </summary>
        public OptionBinding<string, SoundSelect> Add(SoundOption TheOption, SoundSelect TheControl)
        {
            OptionBinding<string, SoundSelect> oBinding = OptionBindings.Bind(TheOption, TheControl);
            Add(oBinding);
            return oBinding;
        }
    }
}

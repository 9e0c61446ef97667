using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The bindings of the hot keys of one screen. Keys are taken as the user presses them, so
    /// two actions may hold the same key for a while; FindDuplicateKey finds them before the
    /// options are accepted.
    /// </summary>
    public class KeyBindingList : GenericBindingList<OptionBinding<Keys, KeySelect>>
    {
        /// <summary>
        /// Binds TheOption to TheControl and keeps the binding.
        /// </summary>
        public OptionBinding<Keys, KeySelect> Add(KeyOption TheOption, KeySelect TheControl)
        {
            OptionBinding<Keys, KeySelect> oBinding = OptionBindings.Bind(TheOption, TheControl);
            Add(oBinding);
            return oBinding;
        }

        /// <summary>
        /// Returns the first binding, in the order added, whose key another key option of the same
        /// options (bound here or not, such as a video queue's trigger key) also holds; null when
        /// every key is used once.
        /// </summary>
        public OptionBinding<Keys, KeySelect> FindDuplicateKey()
        {
            foreach (OptionBinding<Keys, KeySelect> oBinding in this)
            {
                KeyOption oKeyOption = (KeyOption)oBinding.Option;
                if (oKeyOption.GetKeyOptionUsingKeyExcludingSelf(oKeyOption.Value) != null)
                {
                    return oBinding;
                }
            }

            return null;
        }
    }
}

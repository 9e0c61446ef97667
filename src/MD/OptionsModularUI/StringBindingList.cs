using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The bindings of the texts of one screen.
    /// </summary>
    public class StringBindingList : GenericBindingList<OptionBinding<string, TextSelect>>
    {
        /// <summary>
        /// Binds TheOption to TheControl and keeps the binding.
        /// </summary>
        public OptionBinding<string, TextSelect> Add(StringOption TheOption, TextSelect TheControl)
        {
            OptionBinding<string, TextSelect> oBinding = OptionBindings.Bind(TheOption, TheControl);
            Add(oBinding);
            return oBinding;
        }
    }
}

using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The bindings of the check boxes of one screen.
    /// </summary>
    public class CheckboxBindingList : GenericBindingList<OptionBinding<bool, CheckBox>>
    {
        /// <summary>
        /// Binds TheOption to TheControl and keeps the binding.
        /// </summary>
        public OptionBinding<bool, CheckBox> Add(BooleanOption TheOption, CheckBox TheControl)
        {
            OptionBinding<bool, CheckBox> oBinding = OptionBindings.Bind(TheOption, TheControl);
            Add(oBinding);
            return oBinding;
        }
    }
}

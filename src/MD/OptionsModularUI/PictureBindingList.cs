using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The bindings of the picture files of one screen.
    /// </summary>
    public class PictureBindingList : GenericBindingList<OptionBinding<string, PictureSelect>>
    {
        /// <summary>
        /// Binds TheOption to TheControl and keeps the binding.
        /// </summary>
        public OptionBinding<string, PictureSelect> Add(PictureOption TheOption, PictureSelect TheControl)
        {
            OptionBinding<string, PictureSelect> oBinding = OptionBindings.Bind(TheOption, TheControl);
            Add(oBinding);
            return oBinding;
        }
    }
}

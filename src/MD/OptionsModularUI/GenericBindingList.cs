using System;
using System.Collections.Generic;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The bindings of one screen, disposed together when the screen goes.
    /// </summary>
    public class GenericBindingList<T> : List<T>, IDisposable
    {
        /// <summary>
        /// Disposes every binding that can be disposed and empties the list.
        /// </summary>
        public void Dispose()
        {
            foreach (T oBinding in this)
            {
                (oBinding as IDisposable)?.Dispose();
            }

            Clear();
        }
    }
}

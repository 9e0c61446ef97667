using System;
using System.Collections.Generic;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// The file option appliers of one screen, disposed together when the screen goes.
    /// </summary>
    public class FileOptionApplierList : List<FileOptionApplier>, IDisposable
    {
        /// <summary>
        /// Disposes every applier and empties the list.
        /// </summary>
        public void Dispose()
        {
            foreach (FileOptionApplier oApplier in this)
            {
                oApplier.Dispose();
            }

            Clear();
        }
    }
}

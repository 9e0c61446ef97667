using System;
using System.Collections.Generic;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Objects (event subscriptions, watchers) that live as long as their owner, disposed
    /// together with it.
    /// </summary>
    public class DisposableList : List<IDisposable>, IDisposable
    {
        /// <summary>
        /// Disposes every item and empties the list.
        /// </summary>
        public void Dispose()
        {
            foreach (IDisposable oItem in this)
            {
                oItem.Dispose();
            }

            Clear();
        }
    }
}

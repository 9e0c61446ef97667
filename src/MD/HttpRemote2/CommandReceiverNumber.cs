using System.Globalization;
using MD.NumberComponents;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Web remote commands for a number: "set" (value: the number), "change" (value: the amount
    /// to add, negative to subtract) and "clear" (makes it empty).
    /// </summary>
    public class CommandReceiverNumber : CommandReceiver
    {
        private NumberContainer.ExternalController m_oController;

        /// <summary>
        /// Registers CommandName with TheServer; the commands act on TheController's number.
        /// </summary>
        public CommandReceiverNumber(HttpRemoteServer TheServer, string CommandName, NumberContainer.ExternalController TheController)
            : base(TheServer, CommandName)
        {
            m_oController = TheController;
        }

        internal override bool ExecuteCommand(string Operation, string TheValue)
        {
            long Number;
            switch (Operation)
            {
                case "set":
                    {
                        if (!long.TryParse(TheValue, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out Number))
                        {
                            return false;
                        }

                        m_oController.SetValue(Number);
                        return true;
                    }
                case "change":
                    {
                        if (!long.TryParse(TheValue, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out Number))
                        {
                            return false;
                        }

                        m_oController.ChangeValue(Number);
                        return true;
                    }
                case "clear":
                    {
                        m_oController.ClearValue();
                        return true;
                    }
            }

            return false;
        }
    }
}

using System;

namespace MD.HttpRemote2
{
    /// <summary>
    /// A web remote command that runs one action of the scoreboard: "execute".
    /// </summary>
    public class CommandReceiverActionExecute : CommandReceiver
    {
        private Action m_oAction;

        /// <summary>
        /// Registers CommandName with TheServer; "execute" runs TheAction.
        /// </summary>
        public CommandReceiverActionExecute(HttpRemoteServer TheServer, string CommandName, Action TheAction)
            : base(TheServer, CommandName)
        {
            m_oAction = TheAction;
        }

        internal override bool ExecuteCommand(string Operation, string TheValue)
        {
            if (Operation != "execute")
            {
                return false;
            }

            m_oAction();
            return true;
        }
    }
}

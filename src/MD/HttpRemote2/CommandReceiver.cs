namespace MD.HttpRemote2
{
    /// <summary>
    /// The base of the web remote's command receivers: each registers itself with the server
    /// under its command name and carries out the operations of "/command/NAME/OPERATION".
    /// </summary>
    public abstract class CommandReceiver
    {
        /// <summary>
        /// Registers the receiver with TheServer under CommandName.
        /// </summary>
        protected CommandReceiver(HttpRemoteServer TheServer, string CommandName)
        {
            TheServer.AddCommandReceiver(CommandName, this);
        }

        /// <summary>
        /// Carries out Operation with TheValue (the request's "value", or null). Returns false
        /// when the operation is unknown or the value does not fit it.
        /// </summary>
        internal abstract bool ExecuteCommand(string Operation, string TheValue);
    }
}

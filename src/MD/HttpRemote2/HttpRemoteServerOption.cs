using MD.OptionsModular;

namespace MD.HttpRemote2
{
    /// <summary>
    /// The settings of the web remote's HTTP server: its port (fixed, or found automatically
    /// starting from a preferred port), the user name and password a browser must give, and
    /// whether the server runs.
    /// </summary>
    public class HttpRemoteServerOption : BaseOptionObject
    {
        public IntegerOption Port;
        public BooleanOption PortAuto;
        public IntegerOption PortAutoPreferred;
        public StringOption Username;
        public StringOption Password;
        public BooleanOption Running;

        /// <summary>
        /// Port 80 found automatically, no user name or password, not running.
        /// </summary>
        public HttpRemoteServerOption()
        {
            Port = new IntegerOption(80);
            PortAuto = new BooleanOption(true);
            PortAutoPreferred = new IntegerOption(80);
            Username = new StringOption("");
            Password = new StringOption("");
            Running = new BooleanOption(false);
            AdoptOptions();
        }
    }
}

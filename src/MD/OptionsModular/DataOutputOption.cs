namespace MD.OptionsModular
{
    /// <summary>
    /// Where the scoreboard's data output goes: to a file, or to a host and port on the network.
    /// </summary>
    public class DataOutputOption : BaseOptionObject
    {
        /// <summary>
        /// The kinds of destination.
        /// </summary>
        public enum DestinationTypeEnum
        {
            File,
            Network
        }

        public BooleanOption DataOutputEnabled;
        public EnumOption<DestinationTypeEnum> DestinationType;
        public StringOption FilePath;
        public StringOption Host;
        public IntegerOption Port;

        /// <summary>
        /// Off; when turned on it sends to port 5000 on this computer.
        /// </summary>
        public DataOutputOption()
        {
            DataOutputEnabled = new BooleanOption(false);
            DestinationType = new EnumOption<DestinationTypeEnum>(DestinationTypeEnum.Network);
            FilePath = new StringOption("");
            Host = new StringOption("localhost");
            Port = new IntegerOption(5000);
            AdoptOptions();
        }
    }
}

using System;
using System.Globalization;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Web remote commands for the video player: "trigger" (value: the index of a queue in the
    /// video player options, as listed by TokenContentVideoPlayer) and "stop".
    /// </summary>
    public class CommandReceiverVideoPlayer : CommandReceiver
    {
        private Action<int> m_oTriggerQueue;
        private Action m_oStopPlayback;

        /// <summary>
        /// Registers CommandName with TheServer. "trigger" calls TriggerQueue with the queue's
        /// index (0 or more; the caller looks the queue up and ignores an index it does not
        /// have); "stop" calls StopPlayback.
        /// </summary>
        public CommandReceiverVideoPlayer(HttpRemoteServer TheServer, string CommandName, Action<int> TriggerQueue, Action StopPlayback)
            : base(TheServer, CommandName)
        {
            m_oTriggerQueue = TriggerQueue;
            m_oStopPlayback = StopPlayback;
        }

        internal override bool ExecuteCommand(string Operation, string TheValue)
        {
            switch (Operation)
            {
                case "trigger":
                    {
                        int QueueIndex;
                        if (!int.TryParse(TheValue, NumberStyles.None, CultureInfo.InvariantCulture, out QueueIndex))
                        {
                            return false;
                        }

                        m_oTriggerQueue(QueueIndex);
                        return true;
                    }
                case "stop":
                    {
                        m_oStopPlayback();
                        return true;
                    }
            }

            return false;
        }
    }
}

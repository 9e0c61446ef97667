// Stand-in for the network scoreboard host: other scoreboard computers on a network are not
// rebuilt, and the program runs standalone. The attribute only marks the actions that a network
// scoreboard would forward; nothing reads it here.
using System;

namespace MD.NetworkScoreboardComponents
{
    /// <summary>
    /// Marks a scoreboard action that NetworkActionSender.SendActionForCaller may forward to
    /// another scoreboard computer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class NetworkActionAttribute : Attribute
    {
    }
}

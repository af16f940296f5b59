/*
 * Defines the commands the platform controller accepts: an enum naming them and a matching array
 * of command objects, each holding the letter sent, a numeric index and a display name.
 */
namespace PlatformController
{
    public static class PlatformCommands
    {
        public enum commands
        {
            setSteering,
            setThrottle
        }

        /// <summary>
        /// The array order follows the enum, so cmdArray[(int)commands.setSteering] is the 'y'
        /// command. The commandIndex values are 1 and 2, while the array positions are 0 and 1.
        /// </summary>
        public static readonly PlatformCommand[] cmdArray = { new PlatformCommand('y', 1, "Set Steering"),
                                                        new PlatformCommand('x', 2, "Set Throttle")};
    }

    public class PlatformCommand
    {
        public readonly char command = 'y';
        public readonly int commandIndex = 0;
        public readonly string commandName = "Set Steering";

        public PlatformCommand(char cmd, int cmdIndex, string cmdName)
        {
            command = cmd;
            commandIndex = cmdIndex;
            commandName = cmdName;
        }
    }
}

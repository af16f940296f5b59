/*
 * Lists the single-character commands sent to the navigation controller: each enum name's value is
 * the index of its entry in the static table, and each entry pairs the character sent with that
 * index and a description.
 */
namespace NavigationController {

    public class NavigationCommands {

        public enum commands {
            systemControllerUp = 0,
            errorFlashLed,
            resetEncoderLedOff
        }

        /// <summary>
        /// Entry order must follow the enum, so cmdArray[(int)commands.errorFlashLed] yields the
        /// entry whose character is 'b'.
        /// </summary>
        public static readonly NavigationCommand[] cmdArray = {
            new NavigationCommand('a',0,"system controller up, turn on red led"),
            new NavigationCommand('b',1,"error some component has an error, flash red led"),
            new NavigationCommand('c',2,"reset encoder")
        };


    }

    public class NavigationCommand{

        public readonly char command = 'a';
        public readonly int commandIndex = 0;
        public readonly string commandName = "system controller up, turn on red led";

        public NavigationCommand(char cmd, int cmdIndex,string cmdName) {

            command = cmd;
            commandIndex = cmdIndex;
            commandName = cmdName;

        }

    
    }

    

}

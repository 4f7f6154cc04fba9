/*
 * Shared static settings for the application: its display name, the filter and start folder for
 * file dialogs, the path of a config file in the temp folder, and two web URLs.
 */
using System;
using System.IO;

namespace DiscordOverlayCSSGenerator
{
    public class Constants
    {
        public static String APP_NAME = "Discord Overlay CSS Generator";
        public static String APP_VERSION = "1.7";
        /// <summary>
        /// Built once from the fields above when the class initializes, so later changes to
        /// APP_NAME or APP_VERSION are not reflected here.
        /// </summary>
        public static String APP_FULLNAME = Constants.APP_NAME + " v" + Constants.APP_VERSION;

        public static String DIALOG_FILE_EXTENSION = "Config file|*.config";
        public static String DIALOG_INITIAL_DIRECTORY = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        /// <summary>
        /// GetTempPath ends with a directory separator, so plain concatenation gives a valid file
        /// path.
        /// </summary>
        public static String INTERNAL_CONFIG_FILENAME = Path.GetTempPath() + "DiscordOverlayCSSGenerator.config";

        public static String URL_OVERLAY = "https://streamkit.discord.com/overlay";
        public static String URL_DISCORD = "https://discord.gg/exampleinvite";
    }
}

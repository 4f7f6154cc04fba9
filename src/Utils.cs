using System;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DiscordOverlayCSSGenerator
{
    public class Utils
    {
        /// <summary>
        /// Accepts only "#" followed by six hex digits, in either case, as the colour fields ask.
        /// </summary>
        public static bool ColorFromHex(String hex, out Color color)
        {
            color = Color.Empty;

            if (hex == null || !Regex.IsMatch(hex, "^#[0-9A-Fa-f]{6}\\z"))
                return false;

            color = ColorTranslator.FromHtml(hex);
            return true;
        }

        public static String ColorToHex(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}

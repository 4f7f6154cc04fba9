using System;

namespace DiscordOverlayCSSGenerator.Entities
{
    /// <summary>
    /// One row of the users grid, as written to and read from the settings file.
    /// </summary>
    public class UserEntity
    {
        public bool FlagCustomize { get; set; }
        public bool FlagHide { get; set; }
        public String Username { get; set; }
        public String DiscordId { get; set; }
        public String Border { get; set; }
        public String Position { get; set; }
        public String PositionX { get; set; }
        public String PositionY { get; set; }
        public String Image { get; set; }
        public String ImageSpeaking { get; set; }
        public String ImageWidth { get; set; }
        public String ImageHeight { get; set; }
    }
}

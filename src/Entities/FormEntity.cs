/*
 * Each field mirrors one control of the main form: combo box choices are kept as their selected
 * index, numbers as values and colours as text. The users grid is kept as a list of UserEntity
 * rows. The same shape serves the settings file read on start, save, export and import.
 */
using System;
using System.Collections.Generic;

namespace DiscordOverlayCSSGenerator.Entities
{
    /// <summary>
    /// The form's settings and users, as written to and read from the settings file.
    /// </summary>
    public class FormEntity
    {
        /// <summary>
        /// On load this is compared with the running version, and a different one leads to a prompt
        /// instead of a silent load.
        /// </summary>
        public String Version { get; set; }
        public int TypeUsers { get; set; }
        public int TypeLayout { get; set; }
        public int LayoutPosition { get; set; }
        public int LayoutPositionX { get; set; }
        public int LayoutPositionY { get; set; }
        public int TypeAvatars { get; set; }
        public int AvatarSize { get; set; }
        public int AvatarMargin { get; set; }
        public int TypeAnimation { get; set; }
        public int TypeEffect { get; set; }
        public int Opacity { get; set; }
        public int OpacitySpeaking { get; set; }
        public int TypeBorderSpeaking { get; set; }
        public String BorderColor { get; set; }
        public int TypeNames { get; set; }
        public int TypeNameStyle { get; set; }
        public int NameMarginX { get; set; }
        public int NameMarginY { get; set; }
        public int NameFontSize { get; set; }
        public String NameFontColor { get; set; }
        public String NameBackColor { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new entity never carries a null user list.
        /// </summary>
        public List<UserEntity> ListUsers { get; set; } = new List<UserEntity>();
    }
}

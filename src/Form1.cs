/*
 * Turns the settings on this window into one block of CSS for the Discord voice overlay, and keeps
 * those settings in JSON files. FormToEntity gathers the control values and grid rows into a
 * FormEntity. GenerateCSS turns that entity into CSS and puts it on the clipboard. FormSave and
 * FormExport serialize the entity with Newtonsoft.Json, and the load and import paths deserialize
 * it and hand it to EntityToForm, which writes it back to the controls. The SelectedIndexChanged
 * handlers show and hide controls and grid columns, and GenerateCSS reads those Visible flags, so
 * what is visible also decides which per-user values reach the CSS.
 */
using DiscordOverlayCSSGenerator.Entities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DiscordOverlayCSSGenerator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Row cap enforced only by buttonAdd_Click; rows rebuilt by EntityToForm from a file are
        /// not checked against it.
        /// </summary>
        private static int ROWS_MAX = 30;

        /// <summary>
        /// Grid column indices. They must match the order in which the designer adds columns to
        /// dataGridViewUsers, because every cell access goes through these numbers; for example 4
        /// is the Border text column and 5 is its color swatch.
        /// </summary>
        private static int COLUMN_FLAG_CUSTOMIZE = 0;
        private static int COLUMN_FLAG_HIDE = 1;
        private static int COLUMN_USERNAME = 2;
        private static int COLUMN_DISCORD_ID = 3;
        private static int COLUMN_BORDER = 4;
        private static int COLUMN_BORDER_PANEL = 5;
        private static int COLUMN_BORDER_CLEAR = 6;
        private static int COLUMN_POSITION = 7;
        private static int COLUMN_POSITION_X = 8;
        private static int COLUMN_POSITION_Y = 9;
        private static int COLUMN_POSITION_CLEAR = 10;
        private static int COLUMN_IMAGE = 11;
        private static int COLUMN_IMAGE_SPEAKING = 12;
        private static int COLUMN_IMAGE_WIDTH = 13;
        private static int COLUMN_IMAGE_HEIGHT = 14;
        private static int COLUMN_IMAGE_CLEAR = 15;

        /// <summary>
        /// InitializeTooltips must run after InitializeComponent, since it attaches text to
        /// controls and column headers that InitializeComponent creates; control values are filled
        /// later by Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitializeTooltips();
        }

        #region Tooltips
        /// <summary>
        /// Registers hover help for the settings controls through toolTip1, and for the grid
        /// through each column's HeaderCell.ToolTipText, which the DataGridView shows by itself.
        /// </summary>
        private void InitializeTooltips()
        {
            // Shared suffixes for the three color fields; each begins with a newline so it lands
            // on its own tooltip line.
            string sColorTip = "\nLeave blank to apply default overlay color.";
            string sPanelTip = "\nClick color square to open color picker.";

            toolTip1.SetToolTip(comboBoxUsers, "When \"Only chosen users\", only users with \"Cust\" checkbox marked will be shown.\nThe rest of users in the voice chat will be always hidden.\nCan be handy if someone unexpected joins the chat.");
            toolTip1.SetToolTip(comboBoxLayout, "Specifies how the avatars are arranged.");
            toolTip1.SetToolTip(comboBoxLayoutPosition, "Specifies the screen corner where the layout will be rendered.");
            toolTip1.SetToolTip(numericUpDownLayoutX, "Horizontal separation from selected corner (in pixels).");
            toolTip1.SetToolTip(numericUpDownLayoutY, "Vertical separation from selected corner (in pixels).");
            toolTip1.SetToolTip(comboBoxAvatars, "Default Discord avatars or custom images.");
            toolTip1.SetToolTip(numericUpDownAvatarSize, "Avatars default size.");
            toolTip1.SetToolTip(numericUpDownAvatarMargin, "Separation between avatars (when displayed vertically or horizontally).");
            toolTip1.SetToolTip(comboBoxAnimation, "Specifies if avatars are animated when users start speaking.");
            toolTip1.SetToolTip(comboBoxEffect, "Specifies if avatars are always rendered or not for silent users.\nAlso a color filter can be applied.");
            toolTip1.SetToolTip(numericUpDownOpacity, "Avatar opacity when users are silent (0 hidden, 100 visible).");
            toolTip1.SetToolTip(numericUpDownOpacitySpeaking, "Avatar opacity when users are speaking (0 hidden, 100 visible).");
            toolTip1.SetToolTip(comboBoxBorderSpeaking, "Specifies the shape of the discord avatars (circle or square),\nand if a color border appears when talking (default Discord behaviour).");
            toolTip1.SetToolTip(textBoxBorderColor, "Color of the border (hexadecimal number #000000)."+ sColorTip + sPanelTip);
            toolTip1.SetToolTip(comboBoxNames, "Specifies if discord names are shown and in which position (regarding the avatar).");
            toolTip1.SetToolTip(comboBoxNameStyle, "Specifies the style of the names.");
            toolTip1.SetToolTip(numericUpDownNameMarginX, "Horizontal separation from the avatar (in pixels).");
            toolTip1.SetToolTip(numericUpDownNameMarginY, "Vertical separation from the avatar (in pixels).");
            toolTip1.SetToolTip(numericUpDownNameFontSize, "Font size (in pixels).");
            toolTip1.SetToolTip(textBoxNameFontColor, "Font color (hexadecimal number #000000)." + sColorTip + sPanelTip);
            toolTip1.SetToolTip(textBoxNameBackColor, "Secondary color (hexadecimal number #000000)." + sColorTip + sPanelTip);

            // Header tooltips are set only on the data columns; the swatch and X button columns
            // get none.
            ColumnFlagCustomize.HeaderCell.ToolTipText = "Customize user.\nMark checkbox to modify user's Discord avatar with these custom settings.\nRows not marked won't be included in the final CSS.";
            ColumnFlagHide.HeaderCell.ToolTipText = "Hide user.\nMark checkbox to specifically hide this user if they join voice chat *Thanos snap!*";
            ColumnUsername.HeaderCell.ToolTipText = "Name to identify the row.\nTip: You can have multiple rows for the same user with different configs.";
            ColumnDiscordId.HeaderCell.ToolTipText = "[MANDATORY]\nDiscord developer identifier.\nIt's not the SolsaRen#1234 code, but a internal number used by Discord.\nEnable developer mode in: Settings -> Advanced -> Developer Mode.\nThen go to any user in Discord, mouse right click and last option \"Copy ID\".";
            ColumnBorderColor.HeaderCell.ToolTipText = "Hexadecimal number #000000.\nIf defined, it will override the default color for this specific user." + sPanelTip + "\nTip: The streamer can have a different color than the rest~";
            ColumnPosition.HeaderCell.ToolTipText = "Specifies the screen corner where the avatar will be rendered.";
            ColumnPositionX.HeaderCell.ToolTipText = "Horizontal separation from the corner (in pixels).";
            ColumnPositionY.HeaderCell.ToolTipText = "Vertical separation from the corner (in pixels).";
            ColumnImageDefault.HeaderCell.ToolTipText = "Custom url to be used when user is silent.\nComputer local files don't work due to browser restrictions.\nThe trick is to post the image in any discord chat,\nthen click it and use the \"Open original\" link below.\n\nLeave blank to use default Discord avatar.\nTip: Use a gif image with your avatar blinking :3";
            ColumnImageSpeaking.HeaderCell.ToolTipText = "Custom url to be used when user is speaking.\nComputer local files don't work due to browser restrictions.\nThe trick is to post the image in any discord chat,\nthen click it and use the \"Open original\" link below.\n\nLeave blank to use default Discord avatar (or custom image if defined in previous cell).\nTip: Use a custom image with mouth open when speaking!";
            ColumnImageWidth.HeaderCell.ToolTipText = "Custom image width (in pixels).\nLeave blank to render user image with their original width.";
            ColumnImageHeight.HeaderCell.ToolTipText = "Custom image height (in pixels).\nLeave blank to render user image with their original height.";
        }
        #endregion

        #region Form data populate

        /// <summary>
        /// Each SelectedIndex assignment raises the SelectedIndexChanged handlers wired in the
        /// designer, so control and column visibility follows these defaults. The Text assignments
        /// likewise raise textBoxColor_TextChanged, which colors the swatches.
        /// </summary>
        private void FormPopulateDefault()
        {
            comboBoxUsers.SelectedIndex = 0;
            comboBoxLayout.SelectedIndex = 0;
            comboBoxLayoutPosition.SelectedIndex = 0;
            // Default anchor offset from the chosen corner, which is top-left through index 0:
            // 15px across and 16px down.
            numericUpDownLayoutX.Value = 15;
            numericUpDownLayoutY.Value = 16;
            comboBoxAvatars.SelectedIndex = 0;
            numericUpDownAvatarSize.Value = 50;
            numericUpDownAvatarMargin.Value = 0;
            comboBoxAnimation.SelectedIndex = 0;
            comboBoxEffect.SelectedIndex = 0;
            numericUpDownOpacity.Value = 50;
            numericUpDownOpacitySpeaking.Value = 100;
            comboBoxBorderSpeaking.SelectedIndex = 0;
            textBoxBorderColor.Text = string.Empty;
            // Index 2 in both lists is "Name to the right" with "Name + Background", so names show
            // by default as white text on the black back color set below.
            comboBoxNames.SelectedIndex = 2;
            comboBoxNameStyle.SelectedIndex = 2;
            numericUpDownNameMarginX.Value = 8;
            numericUpDownNameMarginY.Value = 18;
            numericUpDownNameFontSize.Value = 14;
            textBoxNameFontColor.Text = "#FFFFFF";
            textBoxNameBackColor.Text = "#000000";
            // Rows are cleared before counting, so the label comes out blank.
            dataGridViewUsers.Rows.Clear();
            UpdateLabelNumUsers();
        }

        /// <summary>
        /// Shows how many rows will be used, by the same test buttonGenerate_Click applies: a row
        /// counts when Cust or Hide is checked. With 5 rows of which 3 are flagged, the label reads
        /// "3 of 5"; with no rows it is blank rather than "0 of 0".
        /// </summary>
        private void UpdateLabelNumUsers()
        {
            int iRows = dataGridViewUsers.Rows.Count;
            int iRowsOk = 0;

            foreach (DataGridViewRow row in dataGridViewUsers.Rows)
            {
                if (CellCheckboxValue(row.Cells[COLUMN_FLAG_CUSTOMIZE]) || CellCheckboxValue(row.Cells[COLUMN_FLAG_HIDE]))
                    iRowsOk++;
            }

            if (iRows == 0)
                labelNumUsers.Text = string.Empty;
            else
                labelNumUsers.Text = iRowsOk + " of " + iRows;
        }

        /// <summary>
        /// Builds each rule body as a string of "property: value; " pairs and wraps it in its
        /// selector at the end. Besides the entity, it reads textBoxBorderColor.Visible and the
        /// grid columns' Visible flags, so the controls must still reflect the same settings. It
        /// returns null after copying to the clipboard. When a flagged row lacks a Discord id it
        /// returns an error text instead, and nothing is copied.
        /// </summary>
        private string GenerateCSS(FormEntity formEntity)
        {
            // A fixed "." decimal separator keeps opacity values valid CSS when the system culture
            // writes decimals with a comma, as in 0,5.
            System.Globalization.NumberFormatInfo ProviderEN = new System.Globalization.NumberFormatInfo();
            ProviderEN.NumberDecimalSeparator = ".";

            string sCSSLayoutAll = string.Empty;

            // Static* bodies apply to every avatar. Custom* bodies are starting text, copied into
            // each customized user's own rules.
            string sCSSStaticAvatars = "width: auto; height: auto; margin: 0px; ";
            string sCSSStaticSilent = "margin: 0px; ";
            string sCSSStaticSpeaking = string.Empty;
            string sCSSStaticUsername = "padding: 0px; ";
            string sCSSStaticName = string.Empty;

            string sCSSCustomPositions = string.Empty;
            string sCSSCustomAvatars = string.Empty;
            string sCSSCustomSpeaking = string.Empty;

            // Per-user rules, collected in row order and appended after the shared rules.
            List<string> lCSSPositions = new List<string>();

            string sCSSKeyFrames = string.Empty;

            // With "All users" and a render effect, nothing is hidden. With "All users" and No
            // render, silent avatars are hidden and speaking ones shown. With "Only chosen users",
            // every avatar is hidden by default and re-shown only through the per-user rules: in
            // every state when rendering, and only while speaking under No render.
            bool isChosen = formEntity.TypeUsers == 1;              //All=0 | Chosen=1
            bool isNoRender = formEntity.TypeEffect == 0;           //No render=0 | Render=1 | R+Sepia=2 | R+Gray=3 | R+Bright=4 
            if (isChosen || isNoRender)
            {
                if (!isChosen && isNoRender)
                {
                    sCSSStaticSilent += "display: none; ";
                    sCSSStaticSpeaking += "display: inline; ";
                }
                else if (isChosen && !isNoRender)
                {
                    sCSSStaticSilent += "display: none; ";
                    sCSSCustomAvatars += "display: inline; ";
                }
                else if (isChosen)
                {
                    if (isNoRender)
                    {
                        // Chosen users under No render: display is restored only on their speaking
                        // rule, so silent chosen users stay hidden as well.
                        sCSSStaticSilent += "display: none; ";
                        sCSSCustomSpeaking += "display: inline; ";
                    }
                }
            }

            // Indices 0 and 1 (vertical) make each voice-state a table block, so entries stack.
            // Indices 2 and 3 (horizontal) use inline-table, so entries sit side by side. The
            // "custom positions" variants differ only in showing the grid's position columns.
            if (formEntity.TypeLayout == 0)
                sCSSStaticAvatars += "display: table; ";
            else if (formEntity.TypeLayout == 1)
                sCSSStaticAvatars += "display: table; ";
            else if (formEntity.TypeLayout == 2)
                sCSSStaticAvatars += "display: inline-table; ";
            else if (formEntity.TypeLayout == 3)
                sCSSStaticAvatars += "display: inline-table; ";

            // LayoutPosition follows Top-left, Top-right, Bottom-left, Bottom-right, so 0 and 2
            // anchor left and 0 and 1 anchor top. For example, 3 with X 15 and Y 16 yields "right:
            // 15px; bottom: 16px; ".
            string sLayoutX = formEntity.LayoutPosition == 0 || formEntity.LayoutPosition == 2 ? "left" : "right";
            string sLayoutY = formEntity.LayoutPosition == 0 || formEntity.LayoutPosition == 1 ? "top" : "bottom";

            sCSSLayoutAll += "padding: 0px; ";
            sCSSLayoutAll += "margin: 0px; ";
            sCSSLayoutAll += "position: fixed; ";
            sCSSLayoutAll += sLayoutX + ": " + formEntity.LayoutPositionX + "px; ";
            sCSSLayoutAll += sLayoutY + ": " + formEntity.LayoutPositionY + "px; ";

            // Custom image files drop the round avatar border, but only on customized users'
            // avatar rules.
            if (formEntity.TypeAvatars == 1)
                sCSSCustomAvatars += "border: none; border-radius: 0; ";

            // Size goes on the .avatar rule, which also matches avatars while they speak.
            sCSSStaticSilent += "width: " + formEntity.AvatarSize + "px; height: " + formEntity.AvatarSize + "px; ";

            // Avatar margins go on the sides facing away from the anchored corner, so spacing
            // grows outward. For example, top-left with margin 4 yields "margin-right: 4px;
            // margin-bottom: 4px; ".
            string sLayoutXM = formEntity.LayoutPosition == 0 || formEntity.LayoutPosition == 2 ? "right" : "left";
            string sLayoutYM = formEntity.LayoutPosition == 0 || formEntity.LayoutPosition == 1 ? "bottom" : "top";

            sCSSStaticAvatars += "margin-" + sLayoutXM + ": " + formEntity.AvatarMargin + "px; ";
            sCSSStaticAvatars += "margin-" + sLayoutYM + ": " + formEntity.AvatarMargin + "px; ";

            string sOpacity;
            string sOpacitySpeaking;

            // Every animation uses the keyframes name kfSpeak and is attached only to the speaking
            // rule, so it starts when a user starts talking. position: relative is needed because
            // the jump and shake keyframes move top and left, which only take effect on positioned
            // elements.
            if (formEntity.TypeAnimation != 0)
            {
                sCSSStaticSpeaking += "position: relative; animation-name: kfSpeak; ";

                // Indices 1 to 6 are the "When start speaking" entries and play once over 0.25s.
                // Indices 7 to 11 are the "While speaking" entries and loop every 0.75s.
                if (formEntity.TypeAnimation <= 6)
                    sCSSStaticSpeaking += "animation-duration: 0.25s; ";
                else
                    sCSSStaticSpeaking += "animation-duration: 0.75s; animation-iteration-count: infinite; animation-timing-function: linear; ";

                if (1 <= formEntity.TypeAnimation && formEntity.TypeAnimation <= 4)
                {
                    string sJumpLayout;
                    if (formEntity.TypeAnimation == 1)
                        sJumpLayout = "top";
                    else if (formEntity.TypeAnimation == 2)
                        sJumpLayout = "bottom";
                    else if (formEntity.TypeAnimation == 3)
                        sJumpLayout = "left";
                    else
                        sJumpLayout = "right";

                    // For example, index 1 gives "top: -10px" at 50%, lifting the avatar 10px
                    // halfway through and bringing it back by 100%.
                    sCSSKeyFrames += "@keyframes kfSpeak { 0%,100% { " + sJumpLayout + ": 0px; } 50% { " + sJumpLayout + ": -10px; } }\n";
                }
                else if (formEntity.TypeAnimation == 5)
                    sCSSKeyFrames += "@keyframes kfSpeak { 0%,100% { transform: scale(1); } 50% { transform: scale(1.1); } }\n";
                else if (formEntity.TypeAnimation == 6)
                    sCSSKeyFrames += "@keyframes kfSpeak { 0%,100% { transform: scale(1); } 50% { transform: scale(0.9); } }\n";
                else if (formEntity.TypeAnimation == 7)
                    sCSSKeyFrames += "@keyframes kfSpeak { 0%,100% { filter: brightness(1); } 25% { filter: brightness(1.2); } 75% { filter: brightness(0.8); } }\n";
                else if (formEntity.TypeAnimation == 8)
                    sCSSKeyFrames += "@keyframes kfSpeak { 0%,100% { transform: scale(1); } 25% { transform: scale(1.1); } 75% { transform: scale(0.9); } }\n";
                else if (formEntity.TypeAnimation == 9)
                    sCSSKeyFrames += "@keyframes kfSpeak { 0%,100% { left: 0px; } 25% { left: -10px; } 75% { left: 10px; } }\n";
                else if (formEntity.TypeAnimation == 10)
                    sCSSKeyFrames += "@keyframes kfSpeak { 0%,100% { top: 0px; } 25% { top: -10px; } 75% { top: 10px; } }\n";
                else if (formEntity.TypeAnimation == 11)
                    sCSSKeyFrames += "@keyframes kfSpeak { 0%,100% { transform: rotate(0deg); } 25% { transform: rotate(20deg); } 75% { transform: rotate(-20deg); } }\n";
            }

            // Index 0 is No render and index 1 is render without a filter, so only 2 to 4 add one.
            // Silent avatars get the filter and the speaking rule resets it.
            if (formEntity.TypeEffect != 1)
            {
                if (formEntity.TypeEffect == 2)
                {
                    sCSSStaticSilent += "filter: sepia(1); ";
                    sCSSStaticSpeaking += "filter: sepia(0); ";
                }
                else if (formEntity.TypeEffect == 3)
                {
                    sCSSStaticSilent += "filter: grayscale(1); ";
                    sCSSStaticSpeaking += "filter: grayscale(0); ";
                }
                else if (formEntity.TypeEffect == 4)
                {
                    sCSSStaticSilent += "filter: brightness(0.5); ";
                    sCSSStaticSpeaking += "filter: brightness(1); ";
                }
            }

            // For example, 50 and 100 become "0.5" and "1". The name rule takes the speaking
            // opacity, so names are not dimmed along with silent avatars.
            sOpacity = (formEntity.Opacity / 100.0).ToString(ProviderEN);
            sOpacitySpeaking = (formEntity.OpacitySpeaking / 100.0).ToString(ProviderEN);

            sCSSStaticSilent += "opacity: " + sOpacity + "; ";
            sCSSStaticSpeaking += "opacity: " + sOpacitySpeaking + "; ";
            sCSSStaticUsername += "opacity: " + sOpacitySpeaking + "; ";

            // Index 0 keeps the overlay's own border. Index 1 removes it. Index 2 also removes the
            // rounding, so avatars render square.
            if (formEntity.TypeBorderSpeaking == 1)
                sCSSStaticSilent += "border: none; ";
            else if (formEntity.TypeBorderSpeaking == 2)
                sCSSStaticSilent += "border: none; border-radius: 0; ";

            // The textbox is visible only for border shape index 0, as set by
            // comboBoxBorderSpeaking_SelectedIndexChanged. An empty color leaves the overlay's
            // default.
            if ((textBoxBorderColor.Visible) && (!string.IsNullOrEmpty(formEntity.BorderColor)))
                sCSSStaticSpeaking += "border-color: " + formEntity.BorderColor + "; ";

            // TypeNames is 0 hidden, 1 over, 2 right, 3 under, 4 left. Over and under reuse the
            // table header and footer groups to place the name before or after the avatar. Left
            // floats the avatar right and the name left.
            if (formEntity.TypeNames == 0)
                sCSSStaticUsername += "display: none; ";
            else
            {
                sCSSStaticName += "display: inline-block; ";

                if (formEntity.TypeNames == 1)
                    sCSSStaticUsername += "display: table-header-group; ";
                else if (formEntity.TypeNames == 2)
                    sCSSStaticUsername += "float: right; ";
                else if (formEntity.TypeNames == 3)
                    sCSSStaticUsername += "display: table-footer-group; ";
                else if (formEntity.TypeNames == 4)
                {
                    sCSSStaticSilent += "float: right; ";
                    sCSSStaticUsername += "float: left; ";
                }

                // Style 0 strips the name background. Style 1 draws an outline from two
                // text-shadows in NameBackColor. Style 2 fills the background with that color.
                // Under styles 1 and 2, an empty color adds nothing, so the overlay's default
                // background stays.
                if (formEntity.TypeNameStyle == 0)
                    sCSSStaticName += "background-color: transparent !important; padding: 0px; ";
                else if (formEntity.TypeNameStyle == 1)
                {
                    if (!string.IsNullOrEmpty(formEntity.NameBackColor))
                        sCSSStaticName += "background-color: transparent !important; padding: 0px; " + "text-shadow: 0 0 1px " + formEntity.NameBackColor + ", 0 0 2px " + formEntity.NameBackColor + "; ";
                }
                else if (formEntity.TypeNameStyle == 2)
                {
                    if (!string.IsNullOrEmpty(formEntity.NameBackColor))
                        sCSSStaticName += "background-color: " + formEntity.NameBackColor + " !important; ";
                }

                // Name margins sit on the side facing the avatar. For example, "Name under" with X
                // 8 and Y 18 yields "margin-left: 8px; margin-top: 18px; ".
                string sNameXM = formEntity.TypeNames == 4 ? "right" : "left";
                string sNameYM = formEntity.TypeNames == 1 ? "bottom" : "top";

                sCSSStaticName += "margin-" + sNameXM + ": " + formEntity.NameMarginX + "px; ";
                sCSSStaticName += "margin-" + sNameYM + ": " + formEntity.NameMarginY + "px; ";
                // line-height equals the font size, so the name box is exactly one line tall.
                sCSSStaticName += "font-size: " + formEntity.NameFontSize + "px !important; line-height: " + formEntity.NameFontSize + "px; ";

                if (!string.IsNullOrEmpty(formEntity.NameFontColor))
                    sCSSStaticName += "color: " + formEntity.NameFontColor + " !important; ";
            }

            // Hide wins when both flags are checked, and rows with neither flag are skipped.
            // Either flag requires a Discord id; the first flagged row without one aborts the
            // whole run.
            foreach (var formUser in formEntity.ListUsers)
            {
                if (formUser.FlagHide)
                {
                    if (string.IsNullOrEmpty(formUser.DiscordId))
                        return "User discord id field mandatory";

                    // The *= attribute test matches any voice-state whose data-reactid contains
                    // the id as a substring.
                    lCSSPositions.Add(".voice-container .voice-states .voice-state[data-reactid*=\"" + formUser.DiscordId + "\"] { display: none; }\n");
                }
                else if (formUser.FlagCustomize)
                {
                    // Fresh copies of the shared starting text for each user, so one user's
                    // additions never carry into the next.
                    string sCSSPositions = sCSSCustomPositions;
                    string sCSSAvatars = sCSSCustomAvatars;
                    string sCSSSpeaking = sCSSCustomSpeaking;

                    if (string.IsNullOrEmpty(formUser.DiscordId))
                        return "User discord id field mandatory";

                    // A per-user color is used only while the border columns are visible, which
                    // CheckShowHideColumnsBorder ties to Discord avatars with the bordered circle.
                    if (dataGridViewUsers.Columns[COLUMN_BORDER].Visible && !string.IsNullOrEmpty(formUser.Border))
                        sCSSSpeaking += "border-color: " + formUser.Border + "; ";

                    // A custom position needs the position columns shown and all three cells
                    // filled. Position holds index text from CellComboBoxValue. For example, "3",
                    // "20", "40" yields "position: fixed; right: 20px; bottom: 40px; margin: 0px;
                    // ".
                    if ((dataGridViewUsers.Columns[COLUMN_POSITION].Visible) && (!string.IsNullOrEmpty(formUser.Position) && !string.IsNullOrEmpty(formUser.PositionX) && !string.IsNullOrEmpty(formUser.PositionY)))
                    {
                        sCSSPositions += "position: fixed; ";

                        string sCUSTOMLayoutX = formUser.Position == "0" || formUser.Position == "2" ? "left" : "right";
                        string sCUSTOMLayoutY = formUser.Position == "0" || formUser.Position == "1" ? "top" : "bottom";

                        sCSSPositions += sCUSTOMLayoutX + ": " + formUser.PositionX + "px; ";
                        sCSSPositions += sCUSTOMLayoutY + ": " + formUser.PositionY + "px; ";
                        sCSSPositions += "margin: 0px; ";
                    }

                    // Image columns show only for "Custom files", so images are ignored with
                    // Discord avatars. While they show, every customized user gets an explicit
                    // width and height, set to "auto" when the cell is blank, even without an
                    // image.
                    if (dataGridViewUsers.Columns[COLUMN_IMAGE].Visible)
                    {
                        // content: url() replaces what the avatar element renders, silent here and
                        // speaking below.
                        if (!string.IsNullOrEmpty(formUser.Image))
                            sCSSAvatars += "content: url(" + formUser.Image + "); ";

                        if (!string.IsNullOrEmpty(formUser.ImageSpeaking))
                            sCSSSpeaking += "content: url(" + formUser.ImageSpeaking + "); ";

                        if (!string.IsNullOrEmpty(formUser.ImageWidth))
                            sCSSAvatars += "width: " + formUser.ImageWidth + "px; ";
                        else
                            sCSSAvatars += "width: auto; ";

                        if (!string.IsNullOrEmpty(formUser.ImageHeight))
                            sCSSAvatars += "height: " + formUser.ImageHeight + "px; ";
                        else
                            sCSSAvatars += "height: auto; ";
                    }

                    // Up to three rules per user, one each for position, avatar and speaking
                    // state, emitted only when the body is non-empty.
                    if (sCSSPositions.Length != 0)
                        lCSSPositions.Add(".voice-container .voice-states .voice-state[data-reactid*=\"" + formUser.DiscordId + "\"] { " + sCSSPositions + "}\n");

                    if (sCSSAvatars.Length != 0)
                        lCSSPositions.Add(".voice-container .voice-states .voice-state .avatar[data-reactid*=\"" + formUser.DiscordId + "\"] { " + sCSSAvatars + "}\n");

                    if (sCSSSpeaking.Length != 0)
                        lCSSPositions.Add(".voice-container .voice-states .voice-state .avatar.speaking[data-reactid*=\"" + formUser.DiscordId + "\"] { " + sCSSSpeaking + "}\n");
                }
            }

            // Output order: the header comment, the page rule, the container rule, the shared
            // rules, the per-user rules, then the keyframes. Per-user selectors carry an extra
            // attribute test, so they outrank the shared rules.
            string sFinalCode = "/* Custom CSS generated by SolsaRen' DiscordOverlayCSSGenerator for https://streamkit.discord.com/overlay VoiceWidget */\n";

            // Keeps the overlay page from showing scrollbars.
            sFinalCode += "body { overflow: hidden; }\n";

            // Only the name body can be empty here, when names are off; the other bodies always
            // hold at least one declaration, but all are guarded alike.
            if (sCSSLayoutAll.Length != 0)
                sFinalCode += ".voice-container .voice-states { " + sCSSLayoutAll + "}\n";

            if (sCSSStaticAvatars.Length != 0)
                sFinalCode += ".voice-container .voice-states .voice-state { " + sCSSStaticAvatars + "}\n";

            if (sCSSStaticSilent.Length != 0)
                sFinalCode += ".voice-container .voice-states .voice-state .avatar { " + sCSSStaticSilent + "}\n";

            if (sCSSStaticSpeaking.Length != 0)
                sFinalCode += ".voice-container .voice-states .voice-state .avatar.speaking { " + sCSSStaticSpeaking + "}\n";

            if (sCSSStaticUsername.Length != 0)
                sFinalCode += ".voice-container .voice-states .voice-state .user { " + sCSSStaticUsername + "}\n";

            if (sCSSStaticName.Length != 0)
                sFinalCode += ".voice-container .voice-states .voice-state .user .name { " + sCSSStaticName + "}\n";

            foreach (var posCSS in lCSSPositions)
                sFinalCode += posCSS;

            if (sCSSKeyFrames.Length != 0)
                sFinalCode += sCSSKeyFrames;

            // The CSS leaves the program only through the clipboard; nothing is written to disk.
            Clipboard.SetText(sFinalCode);

            MessageBox.Show("CSS copied to clipboard!\nDon't forget to paste it in the OBS layer properties.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Null tells buttonGenerate_Click that generation succeeded.
            return null;
        }

        /// <summary>
        /// Copies every control and every grid row into a new FormEntity. All rows are copied,
        /// flagged or not, and cells of hidden columns are kept, so save and export lose nothing;
        /// filtering happens only in GenerateCSS.
        /// </summary>
        private FormEntity FormToEntity()
        {
            FormEntity formEntity = new FormEntity();

            // The version stamp is what FormLoad and FormImport compare before applying a file.
            formEntity.Version = Constants.APP_VERSION;
            
            formEntity.TypeUsers = comboBoxUsers.SelectedIndex;
            formEntity.TypeLayout = comboBoxLayout.SelectedIndex;
            formEntity.LayoutPosition = comboBoxLayoutPosition.SelectedIndex;
            // NumericUpDown values are decimals; the cast keeps whole numbers, which is all these
            // boxes hold at the designer's default of zero decimal places.
            formEntity.LayoutPositionX = (int)numericUpDownLayoutX.Value;
            formEntity.LayoutPositionY = (int)numericUpDownLayoutY.Value;
            formEntity.TypeAvatars = comboBoxAvatars.SelectedIndex;
            formEntity.AvatarSize = (int)numericUpDownAvatarSize.Value;
            formEntity.AvatarMargin = (int)numericUpDownAvatarMargin.Value;
            formEntity.TypeAnimation = comboBoxAnimation.SelectedIndex;
            formEntity.TypeEffect = comboBoxEffect.SelectedIndex;
            formEntity.Opacity = (int)numericUpDownOpacity.Value;
            formEntity.OpacitySpeaking = (int)numericUpDownOpacitySpeaking.Value;
            formEntity.TypeBorderSpeaking = comboBoxBorderSpeaking.SelectedIndex;
            formEntity.BorderColor = textBoxBorderColor.Text;
            formEntity.TypeNames = comboBoxNames.SelectedIndex;
            formEntity.TypeNameStyle = comboBoxNameStyle.SelectedIndex;
            formEntity.NameMarginX = (int)numericUpDownNameMarginX.Value;
            formEntity.NameMarginY = (int)numericUpDownNameMarginY.Value;
            formEntity.NameFontSize = (int)numericUpDownNameFontSize.Value;
            formEntity.NameFontColor = textBoxNameFontColor.Text;
            formEntity.NameBackColor = textBoxNameBackColor.Text;

            foreach (DataGridViewRow row in dataGridViewUsers.Rows)
            {
                UserEntity userEntity = new UserEntity();

                userEntity.FlagCustomize = CellCheckboxValue(row.Cells[COLUMN_FLAG_CUSTOMIZE]);
                userEntity.FlagHide = CellCheckboxValue(row.Cells[COLUMN_FLAG_HIDE]);
                userEntity.Username = CellTextValue(row.Cells[COLUMN_USERNAME]);
                userEntity.DiscordId = CellTextValue(row.Cells[COLUMN_DISCORD_ID]);
                userEntity.Border = CellTextValue(row.Cells[COLUMN_BORDER]);
                // Position is stored as the item's index text, so "Bottom-left" is saved as "2",
                // not as its display text.
                userEntity.Position = CellComboBoxValue(row.Cells[COLUMN_POSITION], ColumnPosition);
                userEntity.PositionX = CellTextValue(row.Cells[COLUMN_POSITION_X]);
                userEntity.PositionY = CellTextValue(row.Cells[COLUMN_POSITION_Y]);
                userEntity.Image = CellTextValue(row.Cells[COLUMN_IMAGE]);
                userEntity.ImageSpeaking = CellTextValue(row.Cells[COLUMN_IMAGE_SPEAKING]);
                userEntity.ImageWidth = CellTextValue(row.Cells[COLUMN_IMAGE_WIDTH]);
                userEntity.ImageHeight = CellTextValue(row.Cells[COLUMN_IMAGE_HEIGHT]);

                formEntity.ListUsers.Add(userEntity);
            }

            return formEntity;
        }

        /// <summary>
        /// Writes an entity back in the same order FormToEntity reads it. SelectedIndex assignments
        /// raise the visibility handlers. A SelectedIndex or NumericUpDown.Value outside its
        /// allowed range throws ArgumentOutOfRangeException, which the try blocks in FormLoad and
        /// FormImport catch.
        /// </summary>
        private void EntityToForm(FormEntity formEntity)
        {
            comboBoxUsers.SelectedIndex = formEntity.TypeUsers;
            comboBoxLayout.SelectedIndex = formEntity.TypeLayout;
            comboBoxLayoutPosition.SelectedIndex = formEntity.LayoutPosition;
            numericUpDownLayoutX.Value = formEntity.LayoutPositionX;
            numericUpDownLayoutY.Value = formEntity.LayoutPositionY;
            comboBoxAvatars.SelectedIndex = formEntity.TypeAvatars;
            numericUpDownAvatarSize.Value = formEntity.AvatarSize;
            numericUpDownAvatarMargin.Value = formEntity.AvatarMargin;
            comboBoxAnimation.SelectedIndex = formEntity.TypeAnimation;
            comboBoxEffect.SelectedIndex = formEntity.TypeEffect;
            numericUpDownOpacity.Value = formEntity.Opacity;
            numericUpDownOpacitySpeaking.Value = formEntity.OpacitySpeaking;
            comboBoxBorderSpeaking.SelectedIndex = formEntity.TypeBorderSpeaking;
            textBoxBorderColor.Text = formEntity.BorderColor;
            comboBoxNames.SelectedIndex = formEntity.TypeNames;
            comboBoxNameStyle.SelectedIndex = formEntity.TypeNameStyle;
            numericUpDownNameMarginX.Value = formEntity.NameMarginX;
            numericUpDownNameMarginY.Value = formEntity.NameMarginY;
            numericUpDownNameFontSize.Value = formEntity.NameFontSize;
            textBoxNameFontColor.Text = formEntity.NameFontColor;
            textBoxNameBackColor.Text = formEntity.NameBackColor;
            // The grid is rebuilt from scratch, so rows already on screen are dropped.
            dataGridViewUsers.Rows.Clear();

            foreach (UserEntity userEntity in formEntity.ListUsers)
            {
                // Rows.Add() returns the new row's index, which is used to fetch the row for
                // filling.
                DataGridViewRow row = dataGridViewUsers.Rows[dataGridViewUsers.Rows.Add()];
                row.Cells[COLUMN_FLAG_CUSTOMIZE].Value = userEntity.FlagCustomize;
                row.Cells[COLUMN_FLAG_HIDE].Value = userEntity.FlagHide;
                row.Cells[COLUMN_USERNAME].Value = userEntity.Username;
                row.Cells[COLUMN_DISCORD_ID].Value = userEntity.DiscordId;
                row.Cells[COLUMN_BORDER].Value = userEntity.Border;

                // The swatch cell holds no value; its color lives in the cell style, so it is
                // rebuilt from the hex text. An unparsable border leaves the swatch uncolored.
                Color color;
                if (Utils.ColorFromHex(userEntity.Border, out color))
                    row.Cells[COLUMN_BORDER_PANEL].Style.BackColor = color;

                // Turns the saved index text back into item text. An index outside the four items
                // throws and fails the whole load.
                row.Cells[COLUMN_POSITION].Value = CellComboBoxFromString(userEntity.Position, ColumnPosition);
                row.Cells[COLUMN_POSITION_X].Value = userEntity.PositionX;
                row.Cells[COLUMN_POSITION_Y].Value = userEntity.PositionY;
                row.Cells[COLUMN_IMAGE].Value = userEntity.Image;
                row.Cells[COLUMN_IMAGE_SPEAKING].Value = userEntity.ImageSpeaking;
                row.Cells[COLUMN_IMAGE_WIDTH].Value = userEntity.ImageWidth;
                row.Cells[COLUMN_IMAGE_HEIGHT].Value = userEntity.ImageHeight;
            }

            // The rebuilt grid starts with no row selected.
            dataGridViewUsers.ClearSelection();

            UpdateLabelNumUsers();
        }

        /// <summary>
        /// Restores the internal config file, or fills defaults when none exists. A file from
        /// another version is applied only after the user agrees. Any failure, such as an
        /// unreadable file, bad JSON or out-of-range values, shows the error and falls back to
        /// defaults, which also overwrite whatever EntityToForm had already changed.
        /// </summary>
        private void FormLoad()
        {
            try
            {
                if (!File.Exists(Constants.INTERNAL_CONFIG_FILENAME))
                {
                    FormPopulateDefault();
                    return;
                }

                var jsonText = File.ReadAllText(Constants.INTERNAL_CONFIG_FILENAME);
                FormEntity formEntity = Newtonsoft.Json.JsonConvert.DeserializeObject<FormEntity>(jsonText);

                // A differing version still loads as is; no conversion is applied.
                if (formEntity.Version != Constants.APP_VERSION)
                {
                    if (MessageBox.Show("A save file from version " + formEntity.Version + " was found.\nDo you want to load it?", "Load", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        EntityToForm(formEntity);
                    else
                        FormPopulateDefault();
                }
                else
                    EntityToForm(formEntity);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unexpected error while loading save file :'(\nForm will be loaded with default values.\n\n" + ex.Message, "Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FormPopulateDefault();
            }
        }

        /// <summary>
        /// Serializes the current form to the internal config file, replacing its contents. On
        /// error it shows the message and returns false.
        /// </summary>
        private bool FormSave()
        {
            try
            {
                FormEntity formEntity = FormToEntity();

                string jsonText = Newtonsoft.Json.JsonConvert.SerializeObject(formEntity);

                File.WriteAllText(Constants.INTERNAL_CONFIG_FILENAME, jsonText);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unexpected error while saving config file :'(\n\n" + ex.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Works like FormLoad but on a chosen file. Declining the version prompt returns false and
        /// leaves the form untouched. It returns true only when the file was applied.
        /// </summary>
        private bool FormImport(string filename)
        {
            // Put back if the file fails midway, so no partly imported form is left to be saved.
            FormEntity formEntityBefore = FormToEntity();

            try
            {
                var jsonText = File.ReadAllText(filename);
                FormEntity formEntity = Newtonsoft.Json.JsonConvert.DeserializeObject<FormEntity>(jsonText);

                if (formEntity.Version != Constants.APP_VERSION)
                {
                    if (MessageBox.Show("File corresponds to version " + formEntity.Version + ".\nDo you want to import it?", "Import", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        EntityToForm(formEntity);
                        return true;
                    }
                }
                else
                {
                    EntityToForm(formEntity);
                    return true;
                }
            }
            catch (Exception ex)
            {
                EntityToForm(formEntityBefore);
                MessageBox.Show("Unexpected error while importing config file :'(\n\n" + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Same serialization as FormSave, written to the path the user picked instead of the
        /// internal file.
        /// </summary>
        private bool FormExport(string filename)
        {
            try
            {
                FormEntity formEntity = FormToEntity();

                string jsonText = Newtonsoft.Json.JsonConvert.SerializeObject(formEntity);

                File.WriteAllText(filename, jsonText);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unexpected error while exporting config file :'(\n\n" + ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A checkbox cell never touched holds null, which reads as unchecked; otherwise the value
        /// is cast to bool.
        /// </summary>
        private bool CellCheckboxValue(DataGridViewCell cell)
        {
            return (cell.Value != null && (bool)cell.Value == true) ? true : false;
        }

        /// <summary>
        /// Null becomes an empty string, so text fields taken from the grid are never null.
        /// </summary>
        private string CellTextValue(DataGridViewCell cell)
        {
            return cell.Value != null ? cell.Value.ToString() : string.Empty;
        }

        /// <summary>
        /// Inverse of CellComboBoxValue: "2" gives "Bottom-left", while a blank index gives null
        /// and leaves the cell empty. int.Parse throws on non-numeric text.
        /// </summary>
        private string CellComboBoxFromString(string index, DataGridViewComboBoxColumn column)
        {
            if (string.IsNullOrWhiteSpace(index))
                return null;

            return column.Items[int.Parse(index)].ToString();
        }

        /// <summary>
        /// Finds the cell's text among the column items and returns its index as text; for example,
        /// "Top-right" gives "1". An empty cell gives "", and a value not among the items gives
        /// "-1".
        /// </summary>
        private string CellComboBoxValue(DataGridViewCell cell, DataGridViewComboBoxColumn column)
        {
            return cell.Value != null ? column.Items.IndexOf(cell.Value).ToString() : string.Empty;
        }

        /// <summary>
        /// Only the silent opacity box is toggled; its label and the speaking box stay visible.
        /// GenerateCSS writes the silent opacity either way.
        /// </summary>
        private void ShowHideOpacity(bool show)
        {
            numericUpDownOpacity.Visible = show;
        }

        /// <summary>
        /// While these are hidden, GenerateCSS also skips the global border color, because it tests
        /// textBoxBorderColor.Visible.
        /// </summary>
        private void ShowHideBorderColor(bool show)
        {
            labelBorderColor.Visible = show;
            textBoxBorderColor.Visible = show;
            panelBorderColor.Visible = show;
        } 

        /// <summary>
        /// Toggles every name setting together, then leaves the back color field to
        /// CheckShowHideNameBackColor, since that field also depends on the style.
        /// </summary>
        private void ShowHideNames(bool show)
        {
            labelNameStyle.Visible = show;
            comboBoxNameStyle.Visible = show;
            labelNameMarginXY.Visible = show;
            numericUpDownNameMarginX.Visible = show;
            numericUpDownNameMarginY.Visible = show;
            labelNameFontSize.Visible = show;
            numericUpDownNameFontSize.Visible = show;
            labelNameFontColor.Visible = show;
            textBoxNameFontColor.Visible = show;
            panelNameFontColor.Visible = show;

            CheckShowHideNameBackColor();
        }

        /// <summary>
        /// The back color field is hidden when names are off or the style is plain. It is labeled
        /// "Outline" for style 1, where the color feeds the text shadow, and "Back color" for style
        /// 2, where it fills the background.
        /// </summary>
        private void CheckShowHideNameBackColor()
        {
            if (comboBoxNames.SelectedIndex == 0 || comboBoxNameStyle.SelectedIndex == 0) 
            {
                labelNameBackColor.Visible = false;
                textBoxNameBackColor.Visible = false;
                panelNameBackColor.Visible = false;
                return;
            }

            if (comboBoxNameStyle.SelectedIndex == 1)
            {
                labelNameBackColor.Text = "Outline";
                labelNameBackColor.Visible = true;
                textBoxNameBackColor.Visible = true;
                panelNameBackColor.Visible = true;
                return;
            }
            else if (comboBoxNameStyle.SelectedIndex == 2)
            {
                labelNameBackColor.Text = "Back color";
                labelNameBackColor.Visible = true;
                textBoxNameBackColor.Visible = true;
                panelNameBackColor.Visible = true;
            }
        }

        /// <summary>
        /// Per-user border columns apply only to Discord avatars with the bordered circle. Both the
        /// avatars and border handlers call this, since either combo can change the outcome.
        /// </summary>
        private void CheckShowHideColumnsBorder()
        {
            if (comboBoxAvatars.SelectedIndex == 0 && comboBoxBorderSpeaking.SelectedIndex == 0)
                ShowHideColumnsBorder(true);
            else
                ShowHideColumnsBorder(false);
        }

        /// <summary>
        /// Hiding these also keeps per-user border colors out of the CSS, because GenerateCSS
        /// checks COLUMN_BORDER's Visible flag; the cell values stay and are still saved.
        /// </summary>
        private void ShowHideColumnsBorder(bool show)
        {
            dataGridViewUsers.Columns[COLUMN_BORDER].Visible = show;
            dataGridViewUsers.Columns[COLUMN_BORDER_PANEL].Visible = show;
            dataGridViewUsers.Columns[COLUMN_BORDER_CLEAR].Visible = show;
        }

        /// <summary>
        /// GenerateCSS checks COLUMN_POSITION's Visible flag, so hidden positions are kept in the
        /// grid but not emitted.
        /// </summary>
        private void ShowHideColumnsPosition(bool show)
        {
            dataGridViewUsers.Columns[COLUMN_POSITION].Visible = show;
            dataGridViewUsers.Columns[COLUMN_POSITION_X].Visible = show;
            dataGridViewUsers.Columns[COLUMN_POSITION_Y].Visible = show;
            dataGridViewUsers.Columns[COLUMN_POSITION_CLEAR].Visible = show;
        }

        /// <summary>
        /// GenerateCSS checks COLUMN_IMAGE's Visible flag, so hidden images, widths and heights are
        /// kept but not emitted.
        /// </summary>
        private void ShowHideColumnsImages(bool show)
        {
            dataGridViewUsers.Columns[COLUMN_IMAGE].Visible = show;
            dataGridViewUsers.Columns[COLUMN_IMAGE_SPEAKING].Visible = show;
            dataGridViewUsers.Columns[COLUMN_IMAGE_WIDTH].Visible = show;
            dataGridViewUsers.Columns[COLUMN_IMAGE_HEIGHT].Visible = show;
            dataGridViewUsers.Columns[COLUMN_IMAGE_CLEAR].Visible = show;
        }

        #endregion

        #region UI events

        /// <summary>
        /// The form's values come from the saved file or defaults only once it loads; the
        /// constructor leaves them unset.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            FormLoad();
        }

        private void toolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            if (FormSave())
                MessageBox.Show("Configuration saved successfully.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void toolStripMenuItemImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();

            fd.InitialDirectory = Constants.DIALOG_INITIAL_DIRECTORY;
            fd.Filter = Constants.DIALOG_FILE_EXTENSION;
            fd.Title = "Import";

            // A cancelled dialog skips the import, and a failed or declined import shows no
            // success message.
            if (fd.ShowDialog() == DialogResult.OK)
            {
                if (FormImport(fd.FileName))
                    MessageBox.Show("Configuration imported successfully.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The dialog result is not checked; a new dialog that is cancelled leaves FileName empty,
        /// and the test below treats that as cancel.
        /// </summary>
        private void toolStripMenuItemExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();

            fd.InitialDirectory = Constants.DIALOG_INITIAL_DIRECTORY;
            fd.Filter = Constants.DIALOG_FILE_EXTENSION;
            fd.Title = "Export";
            fd.ShowDialog();

            if (fd.FileName != string.Empty)
            {
                if (FormExport(fd.FileName))
                    MessageBox.Show("Configuration exported successfully.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only the controls are reset; the config file changes on the next save, which happens at
        /// the latest when the form closes.
        /// </summary>
        private void toolStripMenuItemReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Reset form? ALL data will be lost!", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                FormPopulateDefault();
                MessageBox.Show("Form has been reset to default values.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void toolStripMenuItemOverlay_Click(object sender, EventArgs e)
        {
            Process.Start(Constants.URL_OVERLAY);
        }

        private void toolStripMenuItemUpdates_Click(object sender, EventArgs e)
        {
            Process.Start(Constants.URL_DISCORD);
        }

        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            formAbout.ShowDialog();
        }

        /// <summary>
        /// Indices 1 and 3 are the "+ custom positions" layouts and the only ones that show the
        /// per-user position columns.
        /// </summary>
        private void comboBoxLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxLayout.SelectedIndex == 0)
                ShowHideColumnsPosition(false);
            else if (comboBoxLayout.SelectedIndex == 1)
                ShowHideColumnsPosition(true);
            else if (comboBoxLayout.SelectedIndex == 2)
                ShowHideColumnsPosition(false);
            else if (comboBoxLayout.SelectedIndex == 3)
                ShowHideColumnsPosition(true);
        }

        /// <summary>
        /// Image columns show for "Custom files" only. The border columns are rechecked because
        /// they require Discord avatars.
        /// </summary>
        private void comboBoxAvatars_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxAvatars.SelectedIndex == 0)
                ShowHideColumnsImages(false);
            else if (comboBoxAvatars.SelectedIndex == 1)
                ShowHideColumnsImages(true);

            CheckShowHideColumnsBorder();
        }

        /// <summary>
        /// Index 0 is No render, where silent avatars are hidden, so the silent opacity box is
        /// hidden as well.
        /// </summary>
        private void comboBoxEffect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEffect.SelectedIndex == 0)
                ShowHideOpacity(false);
            else
                ShowHideOpacity(true);
        }

        /// <summary>
        /// The designer also wires this to comboBoxLayoutPosition. It reads only the border and
        /// avatars combos, so a change of layout position just reapplies the same visibility.
        /// </summary>
        private void comboBoxBorderSpeaking_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxBorderSpeaking.SelectedIndex == 0)
                ShowHideBorderColor(true);
            else
                ShowHideBorderColor(false);

            CheckShowHideColumnsBorder();
        }

        /// <summary>
        /// Shared by the three color textboxes. The matching swatch is found by swapping the
        /// "textBox" prefix for "panel", so textBoxNameFontColor pairs with panelNameFontColor, and
        /// renaming either control breaks the pairing. The swatch updates on every keystroke and
        /// shows the plain control color while the text doesn't parse.
        /// </summary>
        private void textBoxColor_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Panel pan = (Panel)this.Controls[tb.Name.Replace("textBox", "panel")];

            Color color;
            if (Utils.ColorFromHex(tb.Text, out color))
                pan.BackColor = color;
            else
                pan.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Runs when focus leaves. Valid hex is uppercased, so "#ff8800" becomes "#FF8800", and
        /// anything Utils.ColorFromHex rejects is cleared. Setting Text raises TextChanged again,
        /// which refreshes the swatch.
        /// </summary>
        private void textBoxColor_Validated(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Panel pan = (Panel)this.Controls[tb.Name.Replace("textBox", "panel")];

            Color color;
            if (Utils.ColorFromHex(tb.Text, out color))
                tb.Text = tb.Text.ToUpperInvariant();
            else
                textBoxColorClear(tb, pan);
        }

        /// <summary>
        /// Reverse of the name pairing: the panel finds its textbox by swapping "panel" for
        /// "textBox". A cancelled picker changes nothing.
        /// </summary>
        private void panelColor_Click(object sender, EventArgs e)
        {
            Panel pan = (Panel)sender;
            TextBox tb = (TextBox)this.Controls[pan.Name.Replace("panel", "textBox")];

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Setting the text already recolors the panel through TextChanged; the direct
                // assignment applies the exact picked color.
                tb.Text = Utils.ColorToHex(colorDialog1.Color);
                pan.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// A null Text reads back as empty, so the entity stores "" and GenerateCSS skips that
        /// color.
        /// </summary>
        private void textBoxColorClear(TextBox textBox, Panel panel)
        {
            textBox.Text = null;
            panel.BackColor = SystemColors.Control;
        }

        private void comboBoxNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxNames.SelectedIndex == 0)
                ShowHideNames(false);
            else
                ShowHideNames(true);
        }

        private void comboBoxNameStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckShowHideNameBackColor();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Every row counts toward the cap, flagged or not, so at 30 rows Add refuses.
            if (dataGridViewUsers.Rows.Count == ROWS_MAX)
            {
                MessageBox.Show(ROWS_MAX + " max users.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            dataGridViewUsers.Rows.Add();

            UpdateLabelNumUsers();
        }

        /// <summary>
        /// Removes every selected row after confirmation; with nothing selected it returns without
        /// asking.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (dataGridViewUsers.SelectedRows.Count == 0)
                return;

            if (MessageBox.Show("Remove selected users?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                foreach (DataGridViewRow row in dataGridViewUsers.SelectedRows)
                {
                    dataGridViewUsers.Rows.Remove(row);
                }

                UpdateLabelNumUsers();
            }
        }

        private void buttonRemoveAll_Click(object sender, EventArgs e)
        {
            if (dataGridViewUsers.Rows.Count == 0)
                return;

            if (MessageBox.Show("Remove all users?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                dataGridViewUsers.Rows.Clear();

                UpdateLabelNumUsers();
            }
        }

        /// <summary>
        /// Warns when no row has Cust or Hide checked, since only the shared rules would then be
        /// produced, and continues only if the user confirms. A non-null result from GenerateCSS is
        /// an error text to show.
        /// </summary>
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            bool isOk = false;

            FormEntity formEntity = FormToEntity();

            if (formEntity.ListUsers.Any(x => x.FlagCustomize == true || x.FlagHide == true))
                isOk = true;
            else
            {
                DialogResult result = MessageBox.Show("Hey listen! No rows are going to be included in the result.\nGenerate CSS?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                isOk = result == DialogResult.Yes ? true : false;
            }

            if (isOk)
            {
                string sError = GenerateCSS(formEntity);
                if (sError != null)
                    MessageBox.Show(sError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGridViewUsers_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell gridCell = dataGridViewUsers.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // A cell left empty without a change still holds null, and nothing needs correcting
            // then. A cell emptied by the user is not null here, and is checked below.
            if (gridCell.Value == null)
                return;

            // Flag edits change which rows count, so the label is refreshed.
            if (e.ColumnIndex == COLUMN_FLAG_CUSTOMIZE || e.ColumnIndex == COLUMN_FLAG_HIDE)
                UpdateLabelNumUsers();
            else if (e.ColumnIndex == COLUMN_BORDER)
            {
                DataGridViewCell gridCellPanel = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_BORDER_PANEL];

                Color color;
                // Valid hex is uppercased and painted into the swatch cell, with
                // SelectionBackColor set too so a selected row still shows the color. Invalid text
                // empties the cell and resets the swatch to the Border cell's own back color.
                if (Utils.ColorFromHex(gridCell.Value.ToString(), out color))
                {
                    gridCell.Value = gridCell.Value.ToString().ToUpperInvariant();
                    gridCellPanel.Style.BackColor = color;
                    gridCellPanel.Style.SelectionBackColor = gridCellPanel.Style.BackColor;
                }
                else
                {
                    gridCell.Value = null;
                    gridCellPanel.Style.BackColor = gridCell.Style.BackColor;
                    gridCellPanel.Style.SelectionBackColor = gridCellPanel.Style.BackColor;
                }
            }
            else if (e.ColumnIndex == COLUMN_POSITION_X || e.ColumnIndex == COLUMN_POSITION_Y || e.ColumnIndex == COLUMN_IMAGE_WIDTH || e.ColumnIndex == COLUMN_IMAGE_HEIGHT)
            {
                // X, Y, width and height must be whole numbers: "12px" is blanked to "", while
                // "-5" or "40" are kept.
                int iResult;
                bool isNum = int.TryParse(gridCell.Value.ToString(), out iResult);

                if (!isNum)
                    gridCell.Value = string.Empty;
            }
        }

        /// <summary>
        /// The swatch column is read-only, so clicking a swatch opens the color picker, and the
        /// picked color's hex goes into the Border cell. Header clicks report row -1 and are
        /// ignored.
        /// </summary>
        private void dataGridViewUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            DataGridViewCell gridCellBorder = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_BORDER];
            DataGridViewCell gridCellPanel = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_BORDER_PANEL];

            if (e.ColumnIndex == COLUMN_BORDER_PANEL)
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    gridCellBorder.Value = Utils.ColorToHex(colorDialog1.Color);
                    gridCellPanel.Style.BackColor = colorDialog1.Color;
                    gridCellPanel.Style.SelectionBackColor = gridCellPanel.Style.BackColor;
                }
            }
        }

        /// <summary>
        /// Handles the X button columns; each clears its own group of cells. Header clicks report
        /// row -1 and are ignored.
        /// </summary>
        private void dataGridViewUsers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            DataGridViewCell gridCellBorder = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_BORDER];
            DataGridViewCell gridCellBorderPanel = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_BORDER_PANEL];
            DataGridViewCell gridCellPosition = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_POSITION];
            DataGridViewCell gridCellPositionX = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_POSITION_X];
            DataGridViewCell gridCellPositionY = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_POSITION_Y];
            DataGridViewCell gridCellImage = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_IMAGE];
            DataGridViewCell gridCellImageSpeaking = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_IMAGE_SPEAKING];
            DataGridViewCell gridCellImageWidth = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_IMAGE_WIDTH];
            DataGridViewCell gridCellImageHeight = dataGridViewUsers.Rows[e.RowIndex].Cells[COLUMN_IMAGE_HEIGHT];

            if (e.ColumnIndex == COLUMN_BORDER_CLEAR)
            {
                gridCellBorder.Value = null;
                // The swatch color lives in the style rather than in a value, so clearing the
                // border resets it by hand.
                gridCellBorderPanel.Style.BackColor = gridCellBorder.Style.BackColor;
                gridCellBorderPanel.Style.SelectionBackColor = gridCellBorderPanel.Style.BackColor;
            }
            else if (e.ColumnIndex == COLUMN_POSITION_CLEAR)
            {
                gridCellPosition.Value = null;
                gridCellPositionX.Value = null;
                gridCellPositionY.Value = null;
            }
            else if (e.ColumnIndex == COLUMN_IMAGE_CLEAR)
            {
                gridCellImage.Value = null;
                gridCellImageSpeaking.Value = null;
                gridCellImageWidth.Value = null;
                gridCellImageHeight.Value = null;
            }
        }


        /// <summary>
        /// Saves on every close without asking. A failed save shows its error, but closing still
        /// goes ahead, since e.Cancel is never set.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormSave();
        }

        #endregion

    }
}

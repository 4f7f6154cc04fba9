/*
 * Drives Form1 through its controls by name, as a user would, and checks its fields, the users
 * grid, the CSS it copies to the clipboard and the settings file it saves and loads. Shared
 * helpers put one known customised state on the form and assert either the defaults or that state,
 * so save, export, import and reset can all be judged against the same picture. Each dialog the
 * form raises is answered from a list given to Dialogs, in the order the dialogs appear, and its
 * collected texts are checked afterwards.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DiscordOverlayCSSGenerator;
using Xunit;

public class Form1Tests : UiTest
{
    /// <summary>
    /// Expected state of a fresh form; reset and a failed load must both land here too.
    /// </summary>
    private static void AssertDefaults(Form form)
    {
        Assert.Equal(0, Get<ComboBox>(form, "comboBoxUsers").SelectedIndex);
        Assert.Equal(0, Get<ComboBox>(form, "comboBoxLayout").SelectedIndex);
        Assert.Equal(15, Get<NumericUpDown>(form, "numericUpDownLayoutX").Value);
        Assert.Equal(16, Get<NumericUpDown>(form, "numericUpDownLayoutY").Value);
        Assert.Equal(50, Get<NumericUpDown>(form, "numericUpDownAvatarSize").Value);
        Assert.Equal(0, Get<ComboBox>(form, "comboBoxAnimation").SelectedIndex);
        Assert.Equal(0, Get<ComboBox>(form, "comboBoxEffect").SelectedIndex);
        Assert.Equal(50, Get<NumericUpDown>(form, "numericUpDownOpacity").Value);
        Assert.Equal("", Get<TextBox>(form, "textBoxBorderColor").Text);
        Assert.Equal(2, Get<ComboBox>(form, "comboBoxNames").SelectedIndex);
        Assert.Equal(2, Get<ComboBox>(form, "comboBoxNameStyle").SelectedIndex);
        Assert.Equal(18, Get<NumericUpDown>(form, "numericUpDownNameMarginY").Value);
        Assert.Equal("#FFFFFF", Get<TextBox>(form, "textBoxNameFontColor").Text);
        Assert.Equal("#000000", Get<TextBox>(form, "textBoxNameBackColor").Text);
        Assert.Empty(Grid(form).Rows);
        // With no rows the count label is empty rather than showing a zero count.
        Assert.Equal("", Get<Label>(form, "labelNumUsers").Text);
    }

    /// <summary>
    /// Moves most option groups off their defaults and fills two users, so a round trip that drops
    /// any of them fails AssertCustomised. Colours are typed in lower case and are expected back
    /// upper-cased.
    /// </summary>
    private static void Customise(Form form)
    {
        Select(form, "comboBoxUsers", 1);
        Select(form, "comboBoxLayout", 1);
        Select(form, "comboBoxLayoutPosition", 2);
        Get<NumericUpDown>(form, "numericUpDownLayoutX").Value = 40;
        Get<NumericUpDown>(form, "numericUpDownAvatarSize").Value = 64;
        Select(form, "comboBoxAnimation", 5);
        Select(form, "comboBoxEffect", 3);
        Get<NumericUpDown>(form, "numericUpDownOpacity").Value = 30;
        Type(form, "textBoxBorderColor", "#00ff00");
        Select(form, "comboBoxNames", 3);
        Select(form, "comboBoxNameStyle", 1);
        Type(form, "textBoxNameBackColor", "#123456");
        // Row takes the row index, the customise flag, the hide flag, then pairs of column name
        // and value.
        Click(form, "buttonAdd");
        Click(form, "buttonAdd");
        Row(form, 0, true, false, "ColumnUsername", "ann", "ColumnDiscordId", "111", "ColumnBorderColor", "#ff0000",
            "ColumnPosition", "Bottom-right", "ColumnPositionX", "5", "ColumnPositionY", "6");
        // The second user is hidden but not customised and has only an id.
        Row(form, 1, false, true, "ColumnDiscordId", "222");
    }

    private static void AssertCustomised(Form form)
    {
        Assert.Equal(1, Get<ComboBox>(form, "comboBoxUsers").SelectedIndex);
        Assert.Equal(1, Get<ComboBox>(form, "comboBoxLayout").SelectedIndex);
        Assert.Equal(2, Get<ComboBox>(form, "comboBoxLayoutPosition").SelectedIndex);
        Assert.Equal(40, Get<NumericUpDown>(form, "numericUpDownLayoutX").Value);
        Assert.Equal(64, Get<NumericUpDown>(form, "numericUpDownAvatarSize").Value);
        Assert.Equal(5, Get<ComboBox>(form, "comboBoxAnimation").SelectedIndex);
        Assert.Equal(3, Get<ComboBox>(form, "comboBoxEffect").SelectedIndex);
        Assert.Equal(30, Get<NumericUpDown>(form, "numericUpDownOpacity").Value);
        Assert.Equal("#00FF00", Get<TextBox>(form, "textBoxBorderColor").Text);
        Assert.Equal(3, Get<ComboBox>(form, "comboBoxNames").SelectedIndex);
        Assert.Equal(1, Get<ComboBox>(form, "comboBoxNameStyle").SelectedIndex);
        Assert.Equal("#123456", Get<TextBox>(form, "textBoxNameBackColor").Text);
        Assert.Equal(2, Grid(form).Rows.Count);
        Assert.Equal(new object[] { true, false, "ann", "111", "#FF0000" },
            new[] { "ColumnFlagCustomize", "ColumnFlagHide", "ColumnUsername", "ColumnDiscordId", "ColumnBorderColor" }.Select(c => Cell(form, 0, c).Value));
        // Colours are compared through ToArgb because Color equality also compares names, and a
        // parsed colour and one built from components can differ there.
        Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), Cell(form, 0, "ColumnBorderColorPanel").Style.BackColor.ToArgb());
        Assert.Equal(new object[] { "Bottom-right", "5", "6" },
            new[] { "ColumnPosition", "ColumnPositionX", "ColumnPositionY" }.Select(c => Cell(form, 0, c).Value));
        Assert.Equal(new object[] { false, true, "222" },
            new[] { "ColumnFlagCustomize", "ColumnFlagHide", "ColumnDiscordId" }.Select(c => Cell(form, 1, c).Value));
        // The first number counts rows with either flag set: row 0 is customised and row 1 is
        // hidden, which gives 2 of 2.
        Assert.Equal("2 of 2", Get<Label>(form, "labelNumUsers").Text);
    }

    [Fact]
    public void Start_opens_defaults_or_the_settings_file_and_falls_back_on_an_unreadable_one()
    {
        AssertDefaults(Open());

        // Only some fields are written. Position is stored as index text, so "1" has to appear in
        // the grid as Top-right.
        File.WriteAllText(SettingsFile, "{\"Version\":\"" + Constants.APP_VERSION + "\",\"TypeUsers\":1,\"TypeLayout\":3,\"LayoutPositionX\":7,"
            + "\"AvatarSize\":20,\"TypeNames\":0,\"NameFontColor\":\"#FFFFFF\",\"ListUsers\":[{\"FlagCustomize\":true,\"DiscordId\":\"9\","
            + "\"Border\":\"#0000FF\",\"Position\":\"1\"},{\"FlagHide\":false,\"Username\":\"bob\"}]}");
        Form1 loaded = Open();
        Assert.Equal(1, Get<ComboBox>(loaded, "comboBoxUsers").SelectedIndex);
        Assert.Equal(3, Get<ComboBox>(loaded, "comboBoxLayout").SelectedIndex);
        Assert.Equal(7, Get<NumericUpDown>(loaded, "numericUpDownLayoutX").Value);
        Assert.Equal(20, Get<NumericUpDown>(loaded, "numericUpDownAvatarSize").Value);
        // TypeNames 0 hides the name style combo.
        Assert.False(Get<ComboBox>(loaded, "comboBoxNameStyle").Visible);
        Assert.Equal("9", Cell(loaded, 0, "ColumnDiscordId").Value);
        Assert.Equal("Top-right", Cell(loaded, 0, "ColumnPosition").Value);
        Assert.Equal(Color.Blue.ToArgb(), Cell(loaded, 0, "ColumnBorderColorPanel").Style.BackColor.ToArgb());
        Assert.Equal("bob", Cell(loaded, 1, "ColumnUsername").Value);
        // Loading leaves no grid row selected.
        Assert.Empty(Grid(loaded).SelectedRows);
        // Only the first user has a flag set, so one of two users is counted.
        Assert.Equal("1 of 2", Get<Label>(loaded, "labelNumUsers").Text);

        File.WriteAllText(SettingsFile, "not a settings file");
        // The error dialog is answered OK, and the form must still open, holding the defaults.
        using (Dialogs dialogs = new Dialogs("OK"))
        {
            Form1 fallback = Open();
            Assert.StartsWith("Unexpected error while loading save file", Assert.Single(dialogs.Texts));
            AssertDefaults(fallback);
        }
    }

    [Fact]
    public void Option_combos_show_and_hide_their_fields_and_columns()
    {
        Form1 form = Open();
        DataGridView grid = Grid(form);

        // Only layouts 1 and 3 show the per-user position columns, along with their clear column.
        for (int i = 0; i < 4; i++)
        {
            Select(form, "comboBoxLayout", i);
            bool custom = i == 1 || i == 3;
            Assert.All(new[] { "ColumnPosition", "ColumnPositionX", "ColumnPositionY", "ColumnPositionClear" }, c => Assert.Equal(custom, grid.Columns[c].Visible));
        }

        // Avatar type 1 swaps the border colour columns for the image columns, and type 0 swaps
        // them back.
        Select(form, "comboBoxAvatars", 1);
        Assert.All(new[] { "ColumnImageDefault", "ColumnImageSpeaking", "ColumnImageWidth", "ColumnImageHeight", "ColumnImageClear" }, c => Assert.True(grid.Columns[c].Visible));
        Assert.All(new[] { "ColumnBorderColor", "ColumnBorderColorPanel", "ColumnBorderColorClear" }, c => Assert.False(grid.Columns[c].Visible));
        Select(form, "comboBoxAvatars", 0);
        Assert.False(grid.Columns["ColumnImageDefault"].Visible);
        Assert.True(grid.Columns["ColumnBorderColor"].Visible);

        // Opacity stays hidden while the effect is 0 and shows once an effect is chosen.
        Assert.False(Get<NumericUpDown>(form, "numericUpDownOpacity").Visible);
        Select(form, "comboBoxEffect", 1);
        Assert.True(Get<NumericUpDown>(form, "numericUpDownOpacity").Visible);

        // Border type 2 hides the global border colour controls and the per-user border column
        // together.
        Select(form, "comboBoxBorderSpeaking", 2);
        Assert.All(new[] { "labelBorderColor", "textBoxBorderColor", "panelBorderColor" }, c => Assert.False(form.Controls[c].Visible));
        Assert.False(grid.Columns["ColumnBorderColor"].Visible);
        Select(form, "comboBoxBorderSpeaking", 0);
        Assert.True(Get<TextBox>(form, "textBoxBorderColor").Visible);
        Assert.True(grid.Columns["ColumnBorderColor"].Visible);

        // Names type 0 hides every name control, and type 1 brings them back.
        Select(form, "comboBoxNames", 0);
        Assert.All(new[] { "comboBoxNameStyle", "numericUpDownNameMarginX", "numericUpDownNameFontSize", "textBoxNameFontColor", "textBoxNameBackColor" },
            c => Assert.False(form.Controls[c].Visible));
        Select(form, "comboBoxNames", 1);
        Assert.True(Get<ComboBox>(form, "comboBoxNameStyle").Visible);

        // One label serves two meanings: Outline for style 1 and Back color for style 2. Style 0
        // hides it along with its text box.
        Label backLabel = Get<Label>(form, "labelNameBackColor");
        Select(form, "comboBoxNameStyle", 1);
        Assert.True(backLabel.Visible);
        Assert.Equal("Outline", backLabel.Text);
        Select(form, "comboBoxNameStyle", 2);
        Assert.Equal("Back color", backLabel.Text);
        Select(form, "comboBoxNameStyle", 0);
        Assert.False(backLabel.Visible);
        Assert.False(Get<TextBox>(form, "textBoxNameBackColor").Visible);
    }

    [Fact]
    public void Colour_fields_paint_their_swatch_and_are_upper_cased_or_cleared_on_leaving()
    {
        Form1 form = Open();
        TextBox box = Get<TextBox>(form, "textBoxNameFontColor");
        Panel swatch = Get<Panel>(form, "panelNameFontColor");

        // Setting Text directly already paints the swatch, before the field is left.
        box.Text = "#12abef";
        Assert.Equal(Color.FromArgb(0x12, 0xAB, 0xEF).ToArgb(), swatch.BackColor.ToArgb());
        // Type ends by leaving the field, and leaving upper-cases a valid colour.
        Type(form, "textBoxNameFontColor", "#12abef");
        Assert.Equal("#12ABEF", box.Text);

        // Without the leading # the text is not taken as a colour. Leaving clears it, and the
        // swatch falls back to SystemColors.Control.
        Type(form, "textBoxNameFontColor", "12abef");
        Assert.Equal("", box.Text);
        Assert.Equal(SystemColors.Control, swatch.BackColor);
    }

    [Fact]
    public void Users_grid_adds_counts_checks_clears_and_removes_rows()
    {
        Form1 form = Open();
        DataGridView grid = Grid(form);
        Label label = Get<Label>(form, "labelNumUsers");
        // Layout 1 and avatar type 1 make the position and image columns visible so they can be
        // edited.
        Select(form, "comboBoxLayout", 1);
        Select(form, "comboBoxAvatars", 1);

        for (int i = 0; i < 3; i++)
            Click(form, "buttonAdd");
        Assert.Equal("0 of 3", label.Text);
        Row(form, 0, true, false, "ColumnUsername", "a");
        Row(form, 1, false, true, "ColumnUsername", "b");
        Row(form, 2, false, false, "ColumnUsername", "c");
        Assert.Equal("2 of 3", label.Text);

        // Numeric cells keep digits only: 12px is replaced by an empty string and 12 is kept.
        foreach (string column in new[] { "ColumnPositionX", "ColumnPositionY", "ColumnImageWidth", "ColumnImageHeight" })
        {
            Edit(form, 0, column, "12px");
            Assert.Equal("", Cell(form, 0, column).Value);
            Edit(form, 0, column, "12");
            Assert.Equal("12", Cell(form, 0, column).Value);
        }

        // The border colour column shows only under avatar type 0, so the type is switched back
        // before editing it.
        Select(form, "comboBoxAvatars", 0);
        Edit(form, 0, "ColumnBorderColor", "#abcdef");
        Assert.Equal("#ABCDEF", Cell(form, 0, "ColumnBorderColor").Value);
        Assert.Equal(Color.FromArgb(0xAB, 0xCD, 0xEF).ToArgb(), Cell(form, 0, "ColumnBorderColorPanel").Style.BackColor.ToArgb());
        // An invalid hex value leaves the cell null, and the swatch takes the cell's own back
        // colour.
        Edit(form, 0, "ColumnBorderColor", "#abcdeg");
        Assert.Null(Cell(form, 0, "ColumnBorderColor").Value);
        Assert.Equal(Cell(form, 0, "ColumnBorderColor").Style.BackColor, Cell(form, 0, "ColumnBorderColorPanel").Style.BackColor);

        // Each clear button empties only its own group. Clearing the position keeps the border and
        // the image, and clearing the image keeps the border.
        Row(form, 0, true, false, "ColumnBorderColor", "#FF0000", "ColumnPosition", "Top-left");
        Select(form, "comboBoxAvatars", 1);
        Row(form, 0, true, false, "ColumnImageDefault", "a.png");
        ClickCellContent(form, 0, "ColumnPositionClear");
        Assert.All(new[] { "ColumnPosition", "ColumnPositionX", "ColumnPositionY" }, c => Assert.Null(Cell(form, 0, c).Value));
        Assert.Equal("#FF0000", Cell(form, 0, "ColumnBorderColor").Value);
        Assert.Equal("a.png", Cell(form, 0, "ColumnImageDefault").Value);
        ClickCellContent(form, 0, "ColumnImageClear");
        Assert.All(new[] { "ColumnImageDefault", "ColumnImageWidth", "ColumnImageHeight" }, c => Assert.Null(Cell(form, 0, c).Value));
        Assert.Equal("#FF0000", Cell(form, 0, "ColumnBorderColor").Value);
        Select(form, "comboBoxAvatars", 0);
        ClickCellContent(form, 0, "ColumnBorderColorClear");
        Assert.Null(Cell(form, 0, "ColumnBorderColor").Value);

        // Row 1 (b) is selected. The first confirmation is answered No and removes nothing; the
        // second is answered Yes.
        grid.ClearSelection();
        grid.Rows[1].Selected = true;
        using (Dialogs dialogs = new Dialogs("No", "Yes"))
        {
            Click(form, "buttonRemove");
            Assert.Equal(3, grid.Rows.Count);
            Click(form, "buttonRemove");
            Assert.Equal(new[] { "Remove selected users?", "Remove selected users?" }, dialogs.Texts);
        }
        // Removing b leaves a and c, and only a has a flag, hence 1 of 2.
        Assert.Equal(new object[] { "a", "c" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColumnUsername"].Value));
        Assert.Equal("1 of 2", label.Text);

        using (Dialogs dialogs = new Dialogs("OK"))
        {
            // Adding rows is silent up to 30. The next add shows the limit message and leaves the
            // grid at 30 rows.
            while (grid.Rows.Count < 30)
                Click(form, "buttonAdd");
            Assert.Empty(dialogs.Texts);
            Click(form, "buttonAdd");
            Assert.Equal(new[] { "30 max users." }, dialogs.Texts);
        }
        Assert.Equal(30, grid.Rows.Count);

        using (Dialogs dialogs = new Dialogs("No", "Yes"))
        {
            // Remove all also asks first. Only after Yes does the grid empty and the count label
            // go blank.
            Click(form, "buttonRemoveAll");
            Assert.Equal(30, grid.Rows.Count);
            Click(form, "buttonRemoveAll");
            Assert.Equal(2, dialogs.Texts.Count);
        }
        Assert.Empty(grid.Rows);
        Assert.Equal("", label.Text);
    }

    [Fact]
    public void Generate_copies_the_css_of_the_options_and_rows()
    {
        Form1 form = Open();
        // Layout 3 with position 3 anchors the list right and bottom, so X 20 and Y 30 become
        // right: 20px and bottom: 30px.
        Select(form, "comboBoxLayout", 3);
        Select(form, "comboBoxLayoutPosition", 3);
        Get<NumericUpDown>(form, "numericUpDownLayoutX").Value = 20;
        Get<NumericUpDown>(form, "numericUpDownLayoutY").Value = 30;
        Get<NumericUpDown>(form, "numericUpDownAvatarMargin").Value = 4;
        Select(form, "comboBoxEffect", 2);
        Get<NumericUpDown>(form, "numericUpDownOpacity").Value = 40;
        Type(form, "textBoxBorderColor", "#112233");
        // Row 0 is hidden, row 1 is customised with a border, a position and later an image, and
        // row 2 has no flag.
        for (int i = 0; i < 3; i++)
            Click(form, "buttonAdd");
        Row(form, 0, false, true, "ColumnDiscordId", "111");
        Row(form, 1, true, false, "ColumnDiscordId", "222", "ColumnBorderColor", "#FF0000", "ColumnPosition", "Top-right",
            "ColumnPositionX", "5", "ColumnPositionY", "6");
        Row(form, 2, false, false, "ColumnDiscordId", "333");
        // The image is entered while avatar type 1 shows its column. Type 0 is then restored so
        // the first output uses the border colour instead.
        Select(form, "comboBoxAvatars", 1);
        Row(form, 1, true, false, "ColumnImageDefault", "a.png", "ColumnImageWidth", "64");
        Select(form, "comboBoxAvatars", 0);

        // Effect 2 with opacity 40 gives sepia(1) and opacity 0.4 at rest, and sepia(0) and
        // opacity 1 while speaking.
        string css = Generate(form, "OK");
        Assert.Contains(".voice-container .voice-states { padding: 0px; margin: 0px; position: fixed; right: 20px; bottom: 30px; }", css);
        Assert.Contains(".voice-state { width: auto; height: auto; margin: 0px; display: inline-table; margin-left: 4px; margin-top: 4px; }", css);
        Assert.Contains(".avatar { margin: 0px; width: 50px; height: 50px; filter: sepia(1); opacity: 0.4; }", css);
        Assert.Contains(".avatar.speaking { filter: sepia(0); opacity: 1; border-color: #112233; }", css);
        // A hidden row yields only display: none, and a row with no flag yields nothing, so 333
        // never appears.
        Assert.Contains(".voice-state[data-reactid*=\"111\"] { display: none; }", css);
        // Top-right with X 5 and Y 6 becomes right: 5px and top: 6px on that user's own fixed box.
        Assert.Contains(".voice-state[data-reactid*=\"222\"] { position: fixed; right: 5px; top: 6px; margin: 0px; }", css);
        Assert.Contains(".avatar.speaking[data-reactid*=\"222\"] { border-color: #FF0000; }", css);
        Assert.DoesNotContain("a.png", css);
        Assert.DoesNotContain("333", css);

        // Under avatar type 1 the image rule replaces the per-user border rule, so #FF0000
        // disappears. A width of 64 with no height gives height: auto.
        Select(form, "comboBoxAvatars", 1);
        css = Generate(form, "OK");
        Assert.Contains(".avatar[data-reactid*=\"222\"] { border: none; border-radius: 0; content: url(a.png); width: 64px; height: auto; }", css);
        Assert.DoesNotContain("#FF0000", css);

        // A customised row with an empty id stops generation with a dialog and leaves the
        // clipboard untouched.
        Row(form, 2, true, false, "ColumnDiscordId", "");
        Clipboard.SetText("before");
        using (Dialogs dialogs = new Dialogs("OK"))
        {
            Click(form, "buttonGenerate");
            Assert.Equal(new[] { "User discord id field mandatory" }, dialogs.Texts);
        }
        Assert.Equal("before", Clipboard.GetText());

        // With every flag cleared, a warning asks whether to go on, and answering No copies
        // nothing.
        Row(form, 0, false, false);
        Row(form, 1, false, false);
        Row(form, 2, false, false);
        using (Dialogs dialogs = new Dialogs("No"))
        {
            Click(form, "buttonGenerate");
            Assert.StartsWith("Hey listen! No rows are going to be included in the result.", Assert.Single(dialogs.Texts));
        }
        Assert.Equal("before", Clipboard.GetText());
    }

    private static string Generate(Form form, params string[] answers)
    {
        // The clipboard is seeded first, so text left from an earlier copy cannot pass as output.
        // The last dialog must report the copy.
        Clipboard.SetText("before");
        using (Dialogs dialogs = new Dialogs(answers))
        {
            Click(form, "buttonGenerate");
            Assert.StartsWith("CSS copied to clipboard!", dialogs.Texts.Last());
        }
        return Clipboard.GetText();
    }

    [Fact]
    public void Generate_writes_the_global_rules_of_each_users_effect_animation_and_names_option()
    {
        // One customised user on otherwise default options gives the baseline global rules.
        Form1 form = Open();
        Click(form, "buttonAdd");
        Row(form, 0, true, false, "ColumnDiscordId", "7");

        string css = Generate(form, "OK");
        // Users type 0 hides every avatar until it speaks, and with no animation no keyframes are
        // written.
        Assert.Contains(".avatar { margin: 0px; display: none; ", css);
        Assert.Contains(".avatar.speaking { display: inline; ", css);
        Assert.Contains(".user { padding: 0px; opacity: 1; float: right; }", css);
        Assert.Contains(".user .name { display: inline-block; background-color: #000000 !important; margin-left: 8px; margin-top: 18px; font-size: 14px !important; line-height: 14px; color: #FFFFFF !important; }", css);
        Assert.DoesNotContain("@keyframes", css);

        // With users type 1, the listed user gets a rule showing its avatar while speaking.
        Select(form, "comboBoxUsers", 1);
        css = Generate(form, "OK");
        Assert.Contains(".avatar.speaking[data-reactid*=\"7\"] { display: inline; }", css);

        // Effect 4 gives brightness(0.5) at rest and brightness(1) while speaking. Animation 1 is
        // a 0.25s vertical bounce, border type 1 writes border: none, and names 4 floats users
        // left with a right margin.
        Select(form, "comboBoxEffect", 4);
        Select(form, "comboBoxAnimation", 1);
        Select(form, "comboBoxBorderSpeaking", 1);
        Type(form, "textBoxBorderColor", "#112233");
        Select(form, "comboBoxNames", 4);
        Select(form, "comboBoxNameStyle", 1);
        // With the back colour cleared, the name rule no longer has a background-color right after
        // display.
        Type(form, "textBoxNameBackColor", "");
        css = Generate(form, "OK");
        Assert.Contains(".avatar[data-reactid*=\"7\"] { display: inline; }", css);
        Assert.Contains(".avatar { margin: 0px; display: none; width: 50px; height: 50px; filter: brightness(0.5); opacity: 0.5; border: none; float: right; }", css);
        Assert.Contains(".avatar.speaking { position: relative; animation-name: kfSpeak; animation-duration: 0.25s; filter: brightness(1); opacity: 1; }", css);
        Assert.Contains("@keyframes kfSpeak { 0%,100% { top: 0px; } 50% { top: -10px; } }", css);
        Assert.Contains(".user { padding: 0px; opacity: 1; float: left; }", css);
        Assert.Contains(".user .name { display: inline-block; margin-right: 8px; ", css);

        // Animation 9 is an infinite linear 0.75s side-to-side shake. Names 0 hides .user and
        // writes no .name rule at all.
        Select(form, "comboBoxAnimation", 9);
        Select(form, "comboBoxNames", 0);
        css = Generate(form, "OK");
        Assert.Contains("animation-duration: 0.75s; animation-iteration-count: infinite; animation-timing-function: linear; ", css);
        Assert.Contains("@keyframes kfSpeak { 0%,100% { left: 0px; } 25% { left: -10px; } 75% { left: 10px; } }", css);
        Assert.Contains(".user { padding: 0px; opacity: 1; display: none; }", css);
        Assert.DoesNotContain(".name", css);
    }

    [Fact]
    public void Save_writes_the_settings_closing_saves_and_the_next_start_loads_them()
    {
        Form1 form = Open();
        Customise(form);
        using (Dialogs dialogs = new Dialogs("OK"))
        {
            // Save answers one confirmation and writes the settings file, which must then hold the
            // second user's id.
            Menu(form, "toolStripMenuItemFile", "toolStripMenuItemSave");
            Assert.Equal(new[] { "Configuration saved successfully." }, dialogs.Texts);
        }
        Assert.Contains("\"DiscordId\":\"222\"", File.ReadAllText(SettingsFile));

        // A change made after saving still reaches the next start, so closing the form saves
        // again.
        Get<NumericUpDown>(form, "numericUpDownLayoutY").Value = 99;
        form.Close();
        Form1 next = Open();
        AssertCustomised(next);
        Assert.Equal(99, Get<NumericUpDown>(next, "numericUpDownLayoutY").Value);

        // Marking the file as version 0.9 makes the next start ask about it, and answering No
        // starts with the defaults.
        File.WriteAllText(SettingsFile, File.ReadAllText(SettingsFile).Replace("\"Version\":\"" + Constants.APP_VERSION + "\"", "\"Version\":\"0.9\""));
        using (Dialogs dialogs = new Dialogs("No"))
        {
            Form1 declined = Open();
            Assert.StartsWith("A save file from version 0.9 was found.", Assert.Single(dialogs.Texts));
            AssertDefaults(declined);
        }
    }

    [Fact]
    public void Export_reset_and_import_bring_back_the_same_values_and_users()
    {
        string file = Path.Combine(Path.GetDirectoryName(SettingsFile), "exported.config");
        Form1 form = Open();
        Customise(form);
        // The answers follow the dialogs in order: the export path and its OK, reset's Yes and OK,
        // then the import path and its OK.
        using (Dialogs dialogs = new Dialogs(file, "OK", "Yes", "OK", file, "OK"))
        {
            Menu(form, "toolStripMenuItemFile", "toolStripMenuItemExport");
            Assert.True(File.Exists(file));
            Menu(form, "toolStripMenuItemFile", "toolStripMenuItemReset");
            AssertDefaults(form);
            Menu(form, "toolStripMenuItemFile", "toolStripMenuItemImport");
            Assert.Equal("Configuration imported successfully.", dialogs.Texts.Last());
        }
        AssertCustomised(form);

        // Besides the old version, the file is given TypeUsers 0. Declining the prompt must leave
        // the customised form, including TypeUsers 1, untouched.
        File.WriteAllText(file, File.ReadAllText(file).Replace("\"Version\":\"" + Constants.APP_VERSION + "\"", "\"Version\":\"0.9\"").Replace("\"TypeUsers\":1", "\"TypeUsers\":0"));
        using (Dialogs dialogs = new Dialogs(file, "No"))
        {
            Menu(form, "toolStripMenuItemFile", "toolStripMenuItemImport");
            Assert.StartsWith("File corresponds to version 0.9.", dialogs.Texts.Last());
        }
        AssertCustomised(form);

        // A user with Position 9 makes the import fail with the error dialog.
        File.WriteAllText(file, "{\"Version\":\"" + Constants.APP_VERSION + "\",\"ListUsers\":[{\"Position\":\"9\"}]}");
        using (Dialogs dialogs = new Dialogs(file, "OK"))
        {
            Menu(form, "toolStripMenuItemFile", "toolStripMenuItemImport");
            Assert.StartsWith("Unexpected error while importing config file", dialogs.Texts.Last());
        }
    }

    [Fact]
    public void Reset_asks_and_restores_the_defaults_only_on_yes()
    {
        Form1 form = Open();
        Customise(form);
        // Answering No to the reset question must leave every customised value in place.
        using (Dialogs dialogs = new Dialogs("No"))
        {
            Menu(form, "toolStripMenuItemFile", "toolStripMenuItemReset");
            Assert.Equal(new[] { "Reset form? ALL data will be lost!" }, dialogs.Texts);
        }
        AssertCustomised(form);

        // Yes resets the form, and an OK closes the notice that follows.
        using (Dialogs dialogs = new Dialogs("Yes", "OK"))
        {
            Menu(form, "toolStripMenuItemFile", "toolStripMenuItemReset");
            Assert.Equal("Form has been reset to default values.", dialogs.Texts.Last());
        }
        AssertDefaults(form);
    }

    [Fact]
    public void About_shows_the_full_name()
    {
        Form1 form = Open();
        using (Dialogs dialogs = new Dialogs("OK"))
        {
            // The About dialog's only text is the application's full name.
            Menu(form, "toolStripMenuItemHelp", "toolStripMenuItemAbout");
            Assert.Equal(new[] { Constants.APP_FULLNAME }, dialogs.Texts);
        }
    }
}

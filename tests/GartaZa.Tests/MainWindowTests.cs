/*
 * Drives the main window through App, Ui and Dialogs: each test builds a fresh window with its own
 * settings folder, raises clicks and scrolls through the controls' protected handlers, answers or
 * records the modal windows they open, and then checks both the visible controls and the private
 * profile data behind them. Profiles are read from the form's own fields, so asserts on
 * ProfileData see exactly what the handlers wrote. Most edit tests first add a profile named
 * "Work", because the standard profile at index 0 refuses changes. Saving is started by calling
 * OnProcessExit directly and is read back by a second App on the same folder.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace GartaZa.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Background colour the window gives the selected page label and the highlighted settings
        /// panel; it is compared with BackColor, which includes the alpha of 255.
        /// </summary>
        private static readonly Color Highlight = Color.FromArgb(255, 0, 135, 138);
        // Command numbers (Configuration.HID_WIN_CMD_*).
        private const byte Copy = 0, Paste = 1, ZoomIn = 3, LeftClick = 8, RightClick = 9, Button4 = 19;

        /// <summary>
        /// Without a profiles file the window falls back to one standard profile and opens on the
        /// Touchpad (gestures) page, with English texts because App defaults to en-US.
        /// </summary>
        [Fact]
        public void Start_without_data_file_shows_the_touchpad_page_of_the_standard_profile()
        {
            using (App app = new App())
            {
                Assert.True(app.Get<Panel>("pnlGestures").Visible);
                Assert.False(app.Get<Panel>("pnlButtons").Visible);
                // Items are compared in full and in order, so this also proves that no other
                // profile was loaded from the fresh settings folder.
                Assert.Equal(new[] { "- Default Profile -" }, app.ProfileNames.Items.Cast<string>());
                Assert.Equal("- Default Profile -", app.ProfileNames.Text);
                Assert.Equal("Touchpad", app.Get<Label>("lblGestures").Text);
                Assert.Equal("Single finger tap", app.Get<Label>("lblOneFingerTapGesture").Text);
                Assert.Equal("V. 1.0.0", app.Get<Label>("lblVersion").Text);
                Assert.Equal("The left mouse button", app.Get<Label>("lblLeftMouseButton").Text);
            }
        }

        /// <summary>
        /// Walks one profile through its whole life; each step depends on the state the one before
        /// it left, so the order of the steps matters.
        /// </summary>
        [Fact]
        public void Profiles_are_added_selected_renamed_restored_and_deleted()
        {
            using (App app = new App())
            {
                // AddProfile answers the name dialog, and the new profile becomes both the last
                // list entry and currentPD.
                app.AddProfile("Work");
                Assert.Equal(new[] { "- Default Profile -", "Work" }, app.ProfileNames.Items.Cast<string>());
                Assert.Equal(1, app.ProfileNames.SelectedIndex);
                Assert.Same(app.Profiles[1], app.Current);
                Assert.Equal("Work", app.Current.Name);

                // The name dialog is answered again; the duplicate-name message box that follows
                // has no step left, so its text is recorded and it is closed, and the count stays
                // at 2.
                Assert.Equal(new[] { "A Profile with the same name already exists" }, app.AddProfile("Work"));
                Assert.Equal(2, app.Profiles.Count);

                LinkLabel rename = app.Get<LinkLabel>("lnkChangeName");
                // LinkLabel's OnClick does not raise LinkClicked, so the protected OnLinkClicked
                // is called with the first link to reach the rename handler.
                Dialogs.While(() => Ui.Call(rename, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(rename.Links[0])), Dialogs.EnterText("Home"));
                Assert.Equal("Home", app.ProfileNames.Items[1]);
                Assert.Equal("Home", app.Current.Name);

                // Setting SelectedIndex runs the selection handler, which moves currentPD to the
                // chosen profile.
                app.ProfileNames.SelectedIndex = 0;
                Assert.Same(app.Profiles[0], app.Current);
                Assert.False(app.Get<Button>("btnDeleteProfile").Enabled);
                Assert.False(rename.Enabled);
                // Ui.Click raises Click even on a disabled button, so this reaches the handler's
                // own guard, which shows a message and deletes nothing.
                Assert.Equal(new[] { "Can not delete a Standard Profile" }, Dialogs.While(() => app.Click("btnDeleteProfile")));
                Assert.Equal(2, app.Profiles.Count);

                app.ProfileNames.SelectedIndex = 1;
                // Command 0 (Copy) differs from the default 8, so the restore below has something
                // to undo.
                app.Current.LeftClick = Copy;
                Button restore = app.Get<Button>("btnRestoreDefault");
                // Restore resets the key values but keeps the name and the profile's place in the
                // list.
                app.Click("btnRestoreDefault");
                Assert.Equal(LeftClick, app.Current.LeftClick);
                Assert.Equal("Home", app.Current.Name);
                Assert.Same(app.Profiles[1], app.Current);
                // The button locks itself after a restore and must unlock on its own; WaitFor
                // pumps messages so the callbacks that unlock it can run within the 3 s.
                Assert.False(restore.Enabled);
                Assert.True(Ui.WaitFor(() => restore.Enabled, 3000));

                // The confirmation box names the profile and is accepted with OK; after the
                // deletion the selection falls back to the standard profile.
                Assert.Equal(new[] { "Are you sure you want to delete the selected profile? Home?" },
                    Dialogs.While(() => app.Click("btnDeleteProfile"), Dialogs.Ok));
                Assert.Equal(new[] { "- Default Profile -" }, app.ProfileNames.Items.Cast<string>());
                Assert.Single(app.Profiles);
                Assert.Same(app.Profiles[0], app.Current);
            }
        }

        /// <summary>
        /// Every control that would change a key, a switch or a slider on the standard profile must
        /// answer with the same single message and leave the data as it was.
        /// </summary>
        [Fact]
        public void Every_edit_of_the_standard_profile_is_refused()
        {
            using (App app = new App())
            {
                string refused = "Can not change or deactivate a Standard Profile";
                ProfileData standard = app.Current;
                // The Buttons page is opened first so that the clicked controls are the ones on
                // show.
                app.Click("lblButtons");
                foreach (string control in new[] { "btnLeftMouseButton", "lblRightMouseButton", "pnlScrollUpButton", "lblLeftMouseButtonActive", "lblTopLeftSoftKeyActive", "lblZoomGestureActive", "lblDeactivateAllGesturesSwitch" })
                {
                    // Exactly one message per click: a second box, or none at all, fails the
                    // comparison.
                    Assert.Equal(new[] { refused }, Dialogs.While(() => app.Click(control)));
                }
                // Ui.Scroll sets Value before raising Scroll, so the refusal has to come from the
                // scroll handler.
                Assert.Equal(new[] { refused }, Dialogs.While(() => Ui.Scroll(app.Get<TrackBar>("trbScrollSpeed"), 3)));
                // None of the refused clicks on key buttons may open the settings panel.
                Assert.False(app.Get<Panel>("pnlSettings").Visible);
                // Arrays are compared in full: four mouse buttons and six gestures all still on
                // (1), deactivate-all still off and the scroll speed still 10.
                Assert.Equal(new[] { 1, 1, 1, 1 }, standard.MouseButtons);
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, standard.Gestures);
                Assert.Equal(0, standard.DisableAllGestures);
                Assert.Equal(10, standard.ScrollVelocity);
                // These controls are disabled outright for the standard profile instead of
                // answering with a message.
                foreach (string control in new[] { "trbAcceleration", "trbSoftkeysize", "lblLefthandActive", "lblInvertScrollActive", "rbtScrollLeft" })
                {
                    Assert.False(app.Get<Control>(control).Enabled);
                }
            }
        }

        [Fact]
        public void Pages_and_the_key_settings_panel_show_in_turn()
        {
            using (App app = new App())
            {
                PictureBox picture = app.Get<PictureBox>("picProductImage");
                // Pairs of page label and panel; Gestures comes last, so the loop ends on the page
                // the window started with.
                foreach (string[] page in new[] { new[] { "lblButtons", "pnlButtons" }, new[] { "lblSoftKeys", "pnlSoftKeys" }, new[] { "lblAdvanced", "pnlAdvanced" }, new[] { "lblGestures", "pnlGestures" } })
                {
                    app.Click(page[0]);
                    // Single throws unless exactly one of the four panels is visible, so a page
                    // left open also fails.
                    Assert.Equal(page[1], new[] { "pnlButtons", "pnlSoftKeys", "pnlGestures", "pnlAdvanced" }.Single(p => app.Get<Panel>(p).Visible));
                    Assert.Equal(Highlight, app.Get<Label>(page[0]).BackColor);
                    // The product picture is shown on every page except Advanced.
                    Assert.Equal(page[0] != "lblAdvanced", picture.Image != null);
                }

                // A non-standard profile is needed, since on the standard one the key buttons only
                // show the refusal.
                app.AddProfile("Work");
                app.Click("lblButtons");
                // Opening a key hides its page and shows pnlSettings with the mouse-button list
                // highlighted and preset to the key's current action.
                app.Click("btnRightMouseButton");
                Assert.True(app.Get<Panel>("pnlSettings").Visible);
                Assert.False(app.Get<Panel>("pnlButtons").Visible);
                Assert.True(app.Get<Panel>("pnlMouseButton").Visible);
                Assert.Equal(Highlight, app.Get<Panel>("pnlMouseButton").BackColor);
                Assert.Equal("rightMouseButton", app.Get<ComboBox>("cboMouseButton").SelectedValue);
                // Closing the settings returns to the page the key was opened from.
                app.Click("btnCloseSettings");
                Assert.False(app.Get<Panel>("pnlSettings").Visible);
                Assert.True(app.Get<Panel>("pnlButtons").Visible);

                // Soft key 3 zooms in (command 3): its entry is "Zoom In", and opening it keeps it.
                app.Click("lblSoftKeys");
                app.Click("btnBottomRightSoftKey");
                // Soft keys open with the macro list highlighted and the mouse-button panel plain
                // white instead.
                Assert.False(app.Get<Panel>("pnlMouseButton").Visible);
                Assert.Equal(Highlight, app.Get<Panel>("pnlMacro").BackColor);
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), app.Get<Panel>("pnlMouseButton").BackColor);
                Assert.Equal("zoomIn", app.Get<ComboBox>("cboMacro").SelectedValue);
                Assert.Equal(ZoomIn, app.Current.Softkey3);
                Assert.Equal("Zoom In", app.Get<Label>("lblBottomRightSoftKey").Text);
                app.Click("btnCloseSettings");
                Assert.True(app.Get<Panel>("pnlSoftKeys").Visible);
            }
        }

        /// <summary>
        /// Edits a key through both action lists, then checks the rule that the last left click
        /// can't be removed.
        /// </summary>
        [Fact]
        public void Actions_from_the_lists_reach_the_key_and_the_last_left_click_stays()
        {
            using (App app = new App())
            {
                app.AddProfile("Work");
                app.Click("lblButtons");
                app.Click("lblRightMouseButton");
                // Index 1 of the macro list is Paste (command 1); the choice goes straight into
                // RightClick and into the key's label.
                app.Get<ComboBox>("cboMacro").SelectedIndex = 1;
                Assert.Equal(Paste, app.Current.RightClick);
                Assert.Equal("Paste", app.Get<Label>("lblRightMouseButton").Text);

                // Index 5 of the mouse-button list, once pnlMouseButton is clicked, gives command
                // 19 (Button4) in place of Paste.
                app.Get<ComboBox>("cboMouseButton").SelectedIndex = 5;
                app.Click("pnlMouseButton");
                Assert.Equal(Button4, app.Current.RightClick);
                Assert.Equal("The fourth mouse button", app.Get<Label>("lblRightMouseButton").Text);
                app.Click("btnCloseSettings");

                // The one-finger tap may go while the left button still clicks, but then the left
                // button is the last left click.
                Assert.Empty(Dialogs.While(() => app.Click("lblOneFingerTapGestureActive")));
                // Gestures[0] is the one-finger tap switch; turning it off raises no message
                // because the left button still gives a left click.
                Assert.Equal(0, app.Current.Gestures[0]);
                string last = "Remove all left clicks";
                // Opening the left button and switching it off are each refused with one message,
                // and the settings panel stays closed.
                Assert.Equal(new[] { last }, Dialogs.While(() => app.Click("btnLeftMouseButton")));
                Assert.Equal(new[] { last }, Dialogs.While(() => app.Click("lblLeftMouseButtonActive")));
                Assert.False(app.Get<Panel>("pnlSettings").Visible);
                // The left button is still on (1) and still bound to command 8.
                Assert.Equal(1, app.Current.MouseButtons[0]);
                Assert.Equal(LeftClick, app.Current.LeftClick);
            }
        }

        [Fact]
        public void Switches_and_deactivate_all_change_the_profile()
        {
            using (App app = new App())
            {
                app.AddProfile("Work");
                ProfileData pd = app.Current;
                // Each "Active" label flips one entry: the scroll-down button is MouseButtons[3],
                // the bottom-left soft key Softkeys[3] and the zoom gesture Gestures[3].
                app.Click("lblScrollDownButtonActive");
                app.Click("lblBottomLeftSoftKeyActive");
                app.Click("lblZoomGestureActive");
                Assert.Equal(new[] { 1, 1, 1, 0 }, pd.MouseButtons);
                Assert.Equal(new[] { 1, 1, 1, 0 }, pd.Softkeys);
                Assert.Equal(new[] { 1, 1, 1, 0, 1, 1 }, pd.Gestures);
                Assert.Equal("Off", app.Get<Label>("lblZoomGestureActive").Text);
                // A second click turns the same entry back on, so the switches toggle and don't
                // only switch off.
                app.Click("lblScrollDownButtonActive");
                Assert.Equal(new[] { 1, 1, 1, 1 }, pd.MouseButtons);

                // Deactivate-all sets the flag and clears every gesture; switching it off sets all
                // six back to 1, so Gestures[3], off before, also comes back on.
                app.Click("lblDeactivateAllGesturesSwitch");
                Assert.Equal(1, pd.DisableAllGestures);
                Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, pd.Gestures);
                Assert.Equal("Off", app.Get<Label>("lblTwoFingerTapGestureActive").Text);
                app.Click("lblDeactivateAllGesturesSwitch");
                Assert.Equal(0, pd.DisableAllGestures);
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, pd.Gestures);
            }
        }

        [Fact]
        public void Advanced_settings_change_the_profile()
        {
            using (App app = new App())
            {
                app.AddProfile("Work");
                ProfileData pd = app.Current;
                app.Click("lblAdvanced");
                // Each slider's value lands in its own field (cursor resolution in Sensitivity,
                // slow mode in SlowmodeFactor); the values all differ, so a slider wired to the
                // wrong field fails the comparison, and each must lie inside its slider's range or
                // setting Value throws.
                Ui.Scroll(app.Get<TrackBar>("trbBackLightIntensity"), 80);
                Ui.Scroll(app.Get<TrackBar>("trbBacklightTimer"), 120);
                Ui.Scroll(app.Get<TrackBar>("trbCursorResolution"), 15);
                Ui.Scroll(app.Get<TrackBar>("trbScrollSpeed"), 3);
                Ui.Scroll(app.Get<TrackBar>("trbAcceleration"), 8);
                Ui.Scroll(app.Get<TrackBar>("trbSoftkeysize"), 12);
                Ui.Scroll(app.Get<TrackBar>("trbSlowmodespeed"), 2);
                Assert.Equal(new[] { 80, 120, 15, 3, 8, 12, 2 },
                    new[] { pd.BackLightIntensity, pd.BackLightTimer, pd.Sensitivity, pd.ScrollVelocity, pd.Acceleration, pd.SoftkeySize, pd.SlowmodeFactor });

                // Left-handed mode swaps the two button actions: LeftClick becomes 9 and
                // RightClick 8, and the two labels swap with them.
                app.Click("lblLefthandActive");
                Assert.Equal(1, pd.LeftHanded);
                Assert.Equal(RightClick, pd.LeftClick);
                Assert.Equal(LeftClick, pd.RightClick);
                Assert.Equal("The right mouse button", app.Get<Label>("lblLeftMouseButton").Text);
                Assert.Equal("The left mouse button", app.Get<Label>("lblRightMouseButton").Text);

                // After one click each, horizontal scroll reads 0 and invert scroll 1.
                app.Click("lblHorizontalScrollActive");
                app.Click("lblInvertScrollActive");
                Assert.Equal(0, pd.HorizontalScroll);
                Assert.Equal(1, pd.InvertScroll);
                // The radio buttons set VerticalScroll: Left gives 1 and Off gives 0.
                app.Click("rbtScrollLeft");
                Assert.Equal(1, pd.VerticalScroll);
                app.Click("rbtScrollOff");
                Assert.Equal(0, pd.VerticalScroll);

                // The profile's values come back when it is selected again.
                app.ProfileNames.SelectedIndex = 0;
                // Leaving the profile and coming back reloads the controls from ProfileData, which
                // proves the edits were stored and not only displayed.
                app.ProfileNames.SelectedIndex = 1;
                Assert.Equal(8, app.Get<TrackBar>("trbAcceleration").Value);
                Assert.True(app.Get<RadioButton>("rbtScrollOff").Checked);
                Assert.Equal("On", app.Get<Label>("lblLefthandActive").Text);
            }
        }

        [Fact]
        public void Language_choice_and_a_swedish_system_give_swedish_texts()
        {
            // Swedish texts are read from the program's own resources, so the test follows the
            // translation instead of fixed Swedish words.
            ResourceManager strings = new ResourceManager("GartaZa.LanguageResources.Strings", typeof(frmMain).Assembly);
            CultureInfo swedish = new CultureInfo("sv");
            string swedishButtons = strings.GetString("buttons", swedish);
            // If the Swedish entry equalled the English text, the checks below would pass without
            // any switch of language.
            Assert.NotEqual("Buttons", swedishButtons);
            using (App app = new App())
            {
                ComboBox language = app.Get<ComboBox>("cboLanguage");
                // Under en-US the language list starts on index 1 (English); index 0 is Swedish.
                Assert.Equal(1, language.SelectedIndex);
                language.SelectedIndex = 0;
                Assert.Equal(swedishButtons, app.Get<Label>("lblButtons").Text);
                Assert.Equal(strings.GetString("sync", swedish), app.Get<Button>("btnSync").Text);
                // Switching back restores English on labels and buttons alike.
                language.SelectedIndex = 1;
                Assert.Equal("Buttons", app.Get<Label>("lblButtons").Text);
                Assert.Equal("Synchronize", app.Get<Button>("btnSync").Text);
            }
            // With an sv-SE culture the window picks Swedish on its own, including the dashed name
            // of the standard profile.
            using (App app = new App(language: "sv-SE"))
            {
                Assert.Equal(0, app.Get<ComboBox>("cboLanguage").SelectedIndex);
                Assert.Equal(swedishButtons, app.Get<Label>("lblButtons").Text);
                Assert.Equal("- " + strings.GetString("defaultProfile", swedish) + " -", app.ProfileNames.Text);
            }
        }

        [Fact]
        public void Closing_saves_the_profiles_and_the_next_start_shows_them()
        {
            string home;
            using (App app = new App())
            {
                // The folder is kept so that the second App can read what the first one saved.
                home = app.Home;
                app.AddProfile("Work");
                app.AddProfile("Home");
                app.ProfileNames.SelectedIndex = 1;
                // Turns off the zoom gesture (Gestures[3]) of "Work", to be found again after the
                // restart.
                app.Click("lblZoomGestureActive");
                // The test process does not exit here, so the save handler is called directly;
                // Dispose then removes it from ProcessExit.
                app.Call("OnProcessExit", null, System.EventArgs.Empty);
            }
            using (App app = new App(home: home))
            {
                // The order of the profiles, the selection and the edited gesture all survive the
                // restart.
                Assert.Equal(new[] { "- Default Profile -", "Work", "Home" }, app.ProfileNames.Items.Cast<string>());
                Assert.Equal(1, app.ProfileNames.SelectedIndex);
                Assert.Equal("Work", app.Current.Name);
                Assert.Equal(0, app.Current.Gestures[3]);
                Assert.Equal("Off", app.Get<Label>("lblZoomGestureActive").Text);
            }
        }
    }
}

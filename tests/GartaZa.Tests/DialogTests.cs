/*
 * Drives the key settings panel of a running App through its dialogs and checks what each choice
 * stores in the current profile. A typed text becomes a list of modifier and key-code byte pairs.
 * Keys clicked on the on-screen keyboard become a caption, a key code and a modifier mask. Each
 * dialog is handled by the callback given to Dialogs.While while the action that opens it runs.
 * The last test works on frmKeyboard alone, without App, to check how its keys select and deselect
 * one another.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GartaZa.Tests
{
    /// <summary>
    /// The text dialog and the key-combination dialog, as the key settings panel opens them.
    /// Adding and renaming profiles through frmEnterText is in MainWindowTests.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void A_text_of_two_lines_becomes_the_keys_action_and_cancel_changes_nothing()
        {
            using (App app = new App())
            {
                app.AddProfile("Work");
                app.Click("lblButtons");
                app.Click("btnScrollUpButton");
                ComboBox texts = app.Get<ComboBox>("cboTexts");
                // Committing the selection of entry 1 of cboTexts opens the text dialog. That
                // entry's description later shows the text that was entered.
                texts.SelectedIndex = 1;
                Dialogs.While(() => Ui.Call(texts, "OnSelectionChangeCommitted", System.EventArgs.Empty), f =>
                {
                    Assert.True(Ui.Get<TextBox>(f, "txtInput").Multiline);
                    Dialogs.EnterText("ab\r\nC!")(f);
                });
                ProfileData pd = app.Current;
                // A text stores action value 24. Atext2 keeps the text as typed, while Text2 drops
                // each '\r' and here gains a closing '\n'.
                Assert.Equal(24, pd.ScrollUp);
                Assert.Equal("Text: ab\r\nC!", app.Get<Label>("lblScrollUpButton").Text);
                Assert.Equal("ab\r\nC!", pd.Atext2);
                Assert.Equal("ab\nC!\n", pd.Text2);
                // a, b, Enter, shifted C, shifted 1 ('\r' has no key).
                Assert.Equal(new byte[] { 0, 0x04, 0, 0x05, 0, 0x28, 2, 0x06, 2, 0x1e }, pd.Text2Keys);
                // The combo box entry now carries the text, so opening it again starts from that
                // text.
                Assert.Equal("ab\r\nC!", ((CommandItem)texts.Items[1]).Description);

                // The dialog reopens with the stored text; the edit that follows is thrown away by
                // Cancel.
                Dialogs.While(() => Ui.Call(texts, "OnSelectionChangeCommitted", System.EventArgs.Empty), f =>
                {
                    Assert.Equal("ab\r\nC!", Ui.Get<TextBox>(f, "txtInput").Text);
                    Ui.Get<TextBox>(f, "txtInput").Text = "other";
                    Dialogs.Press("btnCancel")(f);
                });
                Assert.Equal("ab\r\nC!", pd.Atext2);
                // Cancel leaves the text and its ten bytes untouched. The ten bytes are five
                // pairs, each a modifier byte followed by a key code, with 2 standing for Shift.
                Assert.Equal(10, pd.Text2Keys.Count);

                // Plus is on the key left of Backspace (0x2d); an empty text leaves no keys.
                Dialogs.While(() => Ui.Call(texts, "OnSelectionChangeCommitted", System.EventArgs.Empty), Dialogs.EnterText("1+1"));
                Assert.Equal(new byte[] { 0, 0x1e, 0, 0x2d, 0, 0x1e }, pd.Text2Keys);
                Dialogs.While(() => Ui.Call(texts, "OnSelectionChangeCommitted", System.EventArgs.Empty), Dialogs.EnterText(""));
                Assert.Empty(pd.Text2Keys);
            }
        }

        [Fact]
        public void A_key_combination_from_the_on_screen_keyboard_becomes_the_keys_action()
        {
            using (App app = new App())
            {
                app.AddProfile("Work");
                app.Click("lblButtons");
                app.Click("btnLeftMouseButton");
                // Left Ctrl, right Shift and X are clicked and OK is pressed; the caption joins
                // them with " + ".
                Dialogs.While(() => app.Click("lblKeyCombination"), Keys("lblCtrlLeft", "lblShiftRight", "lblX"));
                ProfileData pd = app.Current;
                Assert.Equal("CTRL + SHIFT + X", app.Get<Label>("lblLeftMouseButton").Text);
                Assert.Equal("CTRL + SHIFT + X", pd.KeyCombination1);
                // 0x1b is the HID usage code of X. The mask adds Ctrl 0x01 and Shift 0x02 into
                // 0x03, even though the right Shift was the one clicked.
                Assert.Equal(0x1b, pd.KeyCombinationKey1);
                Assert.Equal(0x03, pd.KeyCombinationModifier1);
                // The left button's action becomes 26. After OK, the buttons panel is shown again.
                Assert.Equal(26, pd.LeftClick);
                Assert.True(app.Get<Panel>("pnlButtons").Visible);

                // Page Down's code is written on two lines, as its caption.
                app.Click("btnScrollDownButton");
                Dialogs.While(() => app.Click("lblKeyCombination"), Keys("lblCtrlLeft", "lblPageDown"));
                Assert.Equal(0x4E, pd.KeyCombinationKey4);
                Assert.Equal(0x01, pd.KeyCombinationModifier4);

                // A soft key takes slot 8 counted clockwise; F5 is a special key.
                app.Click("lblSoftKeys");
                app.Click("btnBottomLeftSoftKey");
                // The dialog can also be opened through pnlKeyCombination. Alt gives mask bit 0x04
                // and F5 gives usage code 0x3E.
                Dialogs.While(() => app.Click("pnlKeyCombination"), Keys("lblAlt", "lblF5"));
                Assert.Equal("Alt + F5", pd.KeyCombination8);
                Assert.Equal(0x3E, pd.KeyCombinationKey8);
                Assert.Equal(0x04, pd.KeyCombinationModifier8);
                Assert.Equal(33, pd.Softkey4);

                // When reopened for the same soft key, the keyboard's title names that key.
                // Clicking Z and then Cancel must leave the profile and the label as they were.
                app.Click("btnBottomLeftSoftKey");
                Dialogs.While(() => app.Click("lblKeyCombination"), f =>
                {
                    Assert.Contains("BottomLeftSoftKey", f.Text);
                    Ui.Click(Key(f, "lblZ"));
                    Dialogs.Press("btnCancel")(f);
                });
                Assert.Equal("Alt + F5", pd.KeyCombination8);
                Assert.Equal("Alt + F5", app.Get<Label>("lblBottomLeftSoftKey").Text);
            }
        }

        [Fact]
        public void On_screen_keyboard_stacks_modifiers_keeps_one_main_key_and_lights_twins()
        {
            // The keyboard form is built directly from a soft key's name, without App.
            using (frmKeyboard form = new frmKeyboard("btnTopLeftSoftKey"))
            {
                form.Show();
                OSKeyboard keyboard = Ui.Get<OSKeyboard>(form, "osKeyboard");
                Dictionary<string, KeyLabel> keys = keyboard.Controls.OfType<KeyLabel>().ToDictionary(k => k.Name);
                Ui.Click(keys["lblAlt"]);
                Ui.Click(keys["lblShiftLeft"]);
                // Clicking one key of a twin pair selects both: left and right Shift, left and
                // right Ctrl, and the two Enter labels.
                Assert.True(keys["lblShiftRight"].Selected);
                Ui.Click(keys["lblCtrlRight"]);
                Assert.True(keys["lblCtrlLeft"].Selected);
                Ui.Click(keys["lblQ"]);
                // Enter replaces Q, so only one main key stays selected, and getKey returns just
                // that key.
                Ui.Click(keys["lblEnterBottom"]);
                Assert.False(keys["lblQ"].Selected);
                Assert.True(keys["lblEnterTop"].Selected);
                Assert.Equal("Alt + SHIFT + CTRL + Enter", keyboard.SelectedKeys);
                Assert.Equal("Enter", keyboard.getKey());

                // Clicking a selected key again deselects it and its twin. With no main key left,
                // getKey gives an empty string.
                Ui.Click(keys["lblShiftRight"]);
                Assert.False(keys["lblShiftLeft"].Selected);
                Ui.Click(keys["lblEnterTop"]);
                Assert.False(keys["lblEnterBottom"].Selected);
                Assert.Equal("Alt + CTRL", keyboard.SelectedKeys);
                Assert.Equal("", keyboard.getKey());
            }
        }

        private static KeyLabel Key(Form keyboardForm, string name)
        {
            // Single throws unless exactly one key label has the name, so a wrong name fails the
            // test at this point.
            return Ui.Get<OSKeyboard>(keyboardForm, "osKeyboard").Controls.OfType<KeyLabel>().Single(k => k.Name == name);
        }

        /// <summary>
        /// Clicks the keys on frmKeyboard and presses OK.
        /// </summary>
        private static System.Action<Form> Keys(params string[] names)
        {
            // The returned callback is what Dialogs.While receives. It clicks the keys in the
            // given order and then presses OK.
            return f =>
            {
                foreach (string name in names)
                {
                    Ui.Click(Key(f, name));
                }
                Dialogs.Press("btnOk")(f);
            };
        }
    }
}

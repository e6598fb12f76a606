/*
 * Builds an on-screen keyboard as a user control out of KeyLabel controls and records which keys
 * the user clicks, so the choice can be read back as a key-combination string. The constructor
 * first lays out every key in drawKeyboard, which names each key and wires its click. Only then
 * does it run setKeys, which finds the keys by those names to give them a caption and a key code.
 * lbl_Click toggles a key: modifier codes go into one list, and an ordinary key code goes into the
 * other, replacing any earlier ordinary key. It also mirrors the new state onto the paired Ctrl,
 * Shift and Enter controls. SelectedKeys joins both lists with the modifiers first, and getKey
 * returns the ordinary key alone.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GartaZa.Properties;



namespace GartaZa
{
    public partial class OSKeyboard : UserControl
    {
        /// <summary>
        /// Backing value for Lang. It is only written through the Lang setter, so Lang returns null
        /// until a caller assigns it.
        /// </summary>
        private string _lang;
        /// <summary>
        /// Codes of the selected modifier keys, in click order. A code is added when its key
        /// becomes selected and removed when it is deselected. Both Ctrl keys share the code "CTRL"
        /// and are selected as a pair, so one entry stands for both.
        /// </summary>
        private List<string> _selectedModifierKeys = new List<string>();
        /// <summary>
        /// Code of the selected ordinary key. lbl_Click clears any earlier ordinary key before
        /// adding one, so clicking leaves a single entry here. It is a list so that deselectKeys
        /// and lbl_Click can remove codes by value.
        /// </summary>
        private List<string> _selectedKey = new List<string>();

        /// <summary>
        /// Read-only combination text, rebuilt from both lists on every read. It is empty when
        /// nothing is selected. Example: modifiers ["CTRL", "Alt"] and key ["A"] give "CTRL + Alt +
        /// A".
        /// </summary>
        public string SelectedKeys
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                // Concat always yields the modifier codes before the ordinary key. Clicking A
                // before CTRL therefore still reads "CTRL + A"; within each list the click order
                // is kept.
                foreach (string key in _selectedModifierKeys.Concat(_selectedKey))
                {
                    // Every code, including the last, gets a trailing " + ". The surplus separator
                    // is cut off after the loop.
                    builder.Append(key + " + ");
                }
                // This guard matters for an empty selection: there, Remove(-3, 3) would throw
                // ArgumentOutOfRangeException instead of returning an empty string.
                if (builder.Length > 0)
                {
                    // Drops the final three characters " + ". For ["CTRL"] and ["A"], the builder
                    // holds "CTRL + A + " (11 characters) and becomes "CTRL + A" (8 characters).
                    builder.Remove(builder.Length - 3, 3);
                }
                // Codes are copied unchanged. Two-line codes such as "Print\nScreen" therefore
                // carry their line break into the returned text.
                return builder.ToString();
            }
            // The setter is private and has an empty body, so any assignment inside the class is
            // silently discarded. The value exists only as the getter's computation.
            private set { }
        }

        /// <summary>
        /// Returns the ordinary key's code without any modifiers, for example "A" when the
        /// selection reads "CTRL + A". It returns the empty string when no ordinary key is
        /// selected.
        /// </summary>
        public string getKey()
        {
            try
            {
                // Enumerable.First throws InvalidOperationException on an empty sequence. With no
                // ordinary key selected, control goes to the catch below.
                return _selectedKey.First();
            }
            catch(Exception ex)
            {
                // An empty selection is reported as "" rather than as an exception, so callers
                // only need to check for the empty string.
                return "";
            }
        }

        /// <summary>
        /// Language caption drawn at the top-left corner of the control. The getter returns the
        /// stored field, not the label's text.
        /// </summary>
        public string Lang
        {
            get
            {
                return _lang;
            }
            set
            {
                _lang = value;
                // Keeps the on-screen caption in step with the field. Until Lang is first set,
                // lblLanguage still shows the designer text "label1".
                lblLanguage.Text = value;
            }
        }

        /// <summary>
        /// The call order is required. InitializeComponent creates lblLanguage and label1.
        /// drawKeyboard adds the keys. setKeys can only fill in captions and codes once the keys
        /// exist in Controls.
        /// </summary>
        public OSKeyboard()
        {
            // Creates the language label and the hidden, disabled label1. The keys added
            // afterwards join them in the same Controls collection.
            InitializeComponent();

            // Adds every key, with its name, position, size, images and click handler, then
            // resizes the whole control to 940 by 285 pixels.
            drawKeyboard();
            // Must follow drawKeyboard. setKeys finds keys only by walking Controls, so if it ran
            // earlier, no key would receive its caption or code.
            setKeys();
        }

        /// <summary>
        /// Assigns each key its caption (KeyText) and the code reported by SelectedKeys and getKey
        /// (KeyCode). Keys are matched by control name. For most keys the caption and the code are
        /// the same string.
        /// </summary>
        private void setKeys()
        {
            // Walks every child control. The type test skips lblLanguage and label1, which are
            // plain Labels.
            foreach (Control c in this.Controls)
            {
                if (c is KeyLabel)
                {
                    // Matching uses the exact control name. A key renamed in drawKeyboard without
                    // a matching case here gets no caption or code from this method, and a case
                    // whose name no key uses is simply never reached.
                    switch (c.Name)
                    {
                        // Esc is the only key drawn with its own 7-point Verdana font. Its code is
                        // "ESC".
                        case "lblEsc":
                            { ((KeyLabel)c).KeyText = "ESC"; ((KeyLabel)c).KeyCode = "ESC"; break; }
                        case "lblF1":
                            { ((KeyLabel)c).KeyText = "F1"; ((KeyLabel)c).KeyCode = "F1"; break; }
                        case "lblF2":
                            { ((KeyLabel)c).KeyText = "F2"; ((KeyLabel)c).KeyCode = "F2"; break; }
                        case "lblF3":
                            { ((KeyLabel)c).KeyText = "F3"; ((KeyLabel)c).KeyCode = "F3"; break; }
                        case "lblF4":
                            { ((KeyLabel)c).KeyText = "F4"; ((KeyLabel)c).KeyCode = "F4"; break; }
                        case "lblF5":
                            { ((KeyLabel)c).KeyText = "F5"; ((KeyLabel)c).KeyCode = "F5"; break; }
                        case "lblF6":
                            { ((KeyLabel)c).KeyText = "F6"; ((KeyLabel)c).KeyCode = "F6"; break; }
                        case "lblF7":
                            { ((KeyLabel)c).KeyText = "F7"; ((KeyLabel)c).KeyCode = "F7"; break; }
                        case "lblF8":
                            { ((KeyLabel)c).KeyText = "F8"; ((KeyLabel)c).KeyCode = "F8"; break; }
                        case "lblF9":
                            { ((KeyLabel)c).KeyText = "F9"; ((KeyLabel)c).KeyCode = "F9"; break; }
                        case "lblF10":
                            { ((KeyLabel)c).KeyText = "F10"; ((KeyLabel)c).KeyCode = "F10"; break; }
                        case "lblF11":
                            { ((KeyLabel)c).KeyText = "F11"; ((KeyLabel)c).KeyCode = "F11"; break; }
                        case "lblF12":
                            { ((KeyLabel)c).KeyText = "F12"; ((KeyLabel)c).KeyCode = "F12"; break; }                        
                        // The "\n" splits the caption over two lines on the 40-pixel key. It is
                        // also part of the code, so a selection containing Print Screen puts a
                        // line break into SelectedKeys. Scroll Lock, Pause Break, Num Lock and
                        // Page Down work the same way.
                        case "lblPrintScreen":
                            { ((KeyLabel)c).KeyText = "Print\nScreen"; ((KeyLabel)c).KeyCode = "Print\nScreen"; break; }
                        case "lblScrollLock":
                            { ((KeyLabel)c).KeyText = "Scroll\nLock"; ((KeyLabel)c).KeyCode = "Scroll\nLock"; break; }
                        case "lblPauseBreak":
                            { ((KeyLabel)c).KeyText = "Pause\nBreak"; ((KeyLabel)c).KeyCode = "Pause\nBreak"; break; }
                        case "lblParagraph":
                            { ((KeyLabel)c).KeyText = "§"; ((KeyLabel)c).KeyCode = "§"; break; }
                        // Main-row digits and numpad digits (lblNum0 to lblNum9) receive identical
                        // codes. A selected "7" therefore does not reveal which of the two keys
                        // was clicked.
                        case "lbl1":
                            { ((KeyLabel)c).KeyText = "1"; ((KeyLabel)c).KeyCode = "1"; break; }
                        case "lbl2":
                            { ((KeyLabel)c).KeyText = "2"; ((KeyLabel)c).KeyCode = "2"; break; }
                        case "lbl3":
                            { ((KeyLabel)c).KeyText = "3"; ((KeyLabel)c).KeyCode = "3"; break; }
                        case "lbl4":
                            { ((KeyLabel)c).KeyText = "4"; ((KeyLabel)c).KeyCode = "4"; break; }
                        case "lbl5":
                            { ((KeyLabel)c).KeyText = "5"; ((KeyLabel)c).KeyCode = "5"; break; }
                        case "lbl6":
                            { ((KeyLabel)c).KeyText = "6"; ((KeyLabel)c).KeyCode = "6"; break; }
                        case "lbl7":
                            { ((KeyLabel)c).KeyText = "7"; ((KeyLabel)c).KeyCode = "7"; break; }
                        case "lbl8":
                            { ((KeyLabel)c).KeyText = "8"; ((KeyLabel)c).KeyCode = "8"; break; }
                        case "lbl9":
                            { ((KeyLabel)c).KeyText = "9"; ((KeyLabel)c).KeyCode = "9"; break; }
                        case "lbl0":
                            { ((KeyLabel)c).KeyText = "0"; ((KeyLabel)c).KeyCode = "0"; break; }
                        // "+" is also the code of lblNumPlus, so the main-row and numpad plus keys
                        // are indistinguishable in the result.
                        case "lblPlus":
                            { ((KeyLabel)c).KeyText = "+"; ((KeyLabel)c).KeyCode = "+"; break; }
                        // The code is the accent character itself, exactly as displayed.
                        case "lblFwdEmp":
                            { ((KeyLabel)c).KeyText = "´"; ((KeyLabel)c).KeyCode = "´"; break; }
                        // Backspace is drawn 66 pixels wide with the small font so the longer
                        // caption fits.
                        case "lblBackSpace":
                            { ((KeyLabel)c).KeyText = "Backspace"; ((KeyLabel)c).KeyCode = "Backspace"; break; }
                        case "lblInsert":
                            { ((KeyLabel)c).KeyText = "Insert"; ((KeyLabel)c).KeyCode = "Insert"; break; }
                        case "lblHome":
                            { ((KeyLabel)c).KeyText = "Home"; ((KeyLabel)c).KeyCode = "Home"; break; }
                        // Page Up uses the one-line "PgUp", while Page Down uses the two-line
                        // "Page\nDown". The two codes differ in shape as well as in word.
                        case "lblPageUp":
                            { ((KeyLabel)c).KeyText = "PgUp"; ((KeyLabel)c).KeyCode = "PgUp"; break; }
                        case "lblNumLock":
                            { ((KeyLabel)c).KeyText = "Num\nLock"; ((KeyLabel)c).KeyCode = "Num\nLock"; break; }
                        // Numpad divide has no main-block counterpart in this list, so "/" is
                        // unique to this key.
                        case "lblNumDiv":
                            { ((KeyLabel)c).KeyText = "/"; ((KeyLabel)c).KeyCode = "/"; break; }
                        // Shares "*" with lblStar, the key right of the Ä key.
                        case "lblNumMult":
                            { ((KeyLabel)c).KeyText = "*"; ((KeyLabel)c).KeyCode = "*"; break; }
                        // Shares "-" with lblDash in the bottom letter row.
                        case "lblNumMinus":
                            { ((KeyLabel)c).KeyText = "-"; ((KeyLabel)c).KeyCode = "-"; break; }
                        case "lblTab":
                            { ((KeyLabel)c).KeyText = "Tab"; ((KeyLabel)c).KeyCode = "Tab"; break; }
                        case "lblQ":
                            { ((KeyLabel)c).KeyText = "Q"; ((KeyLabel)c).KeyCode = "Q"; break; }
                        case "lblW":
                            { ((KeyLabel)c).KeyText = "W"; ((KeyLabel)c).KeyCode = "W"; break; }
                        case "lblE":
                            { ((KeyLabel)c).KeyText = "E"; ((KeyLabel)c).KeyCode = "E"; break; }
                        case "lblR":
                            { ((KeyLabel)c).KeyText = "R"; ((KeyLabel)c).KeyCode = "R"; break; }
                        case "lblT":
                            { ((KeyLabel)c).KeyText = "T"; ((KeyLabel)c).KeyCode = "T"; break; }
                        case "lblY":
                            { ((KeyLabel)c).KeyText = "Y"; ((KeyLabel)c).KeyCode = "Y"; break; }
                        case "lblU":
                            { ((KeyLabel)c).KeyText = "U"; ((KeyLabel)c).KeyCode = "U"; break; }
                        case "lblI":
                            { ((KeyLabel)c).KeyText = "I"; ((KeyLabel)c).KeyCode = "I"; break; }
                        case "lblO":
                            { ((KeyLabel)c).KeyText = "O"; ((KeyLabel)c).KeyCode = "O"; break; }
                        case "lblP":
                            { ((KeyLabel)c).KeyText = "P"; ((KeyLabel)c).KeyCode = "P"; break; }
                        case "lblRingA":
                            { ((KeyLabel)c).KeyText = "Å"; ((KeyLabel)c).KeyCode = "Å"; break; }
                        case "lblCircumflex":
                            { ((KeyLabel)c).KeyText = "^"; ((KeyLabel)c).KeyCode = "^"; break; }
                        // The upper half of the two-part Enter key carries the caption. lbl_Click
                        // keeps it and lblEnterBottom in the same selected state.
                        case "lblEnterTop":
                            { ((KeyLabel)c).KeyText = "Enter"; ((KeyLabel)c).KeyCode = "Enter"; break; }
                        // The lower half shows no caption but reports the same "Enter" code.
                        // Whichever half is clicked, _selectedKey gains one "Enter" and both
                        // halves light up.
                        case "lblEnterBottom":
                            { ((KeyLabel)c).KeyText = ""; ((KeyLabel)c).KeyCode = "Enter"; break; }
                        case "lblDelete":
                            { ((KeyLabel)c).KeyText = "Delete"; ((KeyLabel)c).KeyCode = "Delete"; break; }
                        case "lblEnd":
                            { ((KeyLabel)c).KeyText = "End"; ((KeyLabel)c).KeyCode = "End"; break; }
                        case "lblPageDown":
                            { ((KeyLabel)c).KeyText = "Page\nDown"; ((KeyLabel)c).KeyCode = "Page\nDown"; break; }
                        case "lblNum7":
                            { ((KeyLabel)c).KeyText = "7"; ((KeyLabel)c).KeyCode = "7"; break; }
                        case "lblNum8":
                            { ((KeyLabel)c).KeyText = "8"; ((KeyLabel)c).KeyCode = "8"; break; }
                        case "lblNum9":
                            { ((KeyLabel)c).KeyText = "9"; ((KeyLabel)c).KeyCode = "9"; break; }
                        case "lblNumPlus":
                            { ((KeyLabel)c).KeyText = "+"; ((KeyLabel)c).KeyCode = "+"; break; }
                        // CapsLock is not flagged IsModifierKey in drawKeyboard. Clicking it
                        // replaces the current ordinary key rather than joining the modifiers.
                        case "lblCapsLock":
                            { ((KeyLabel)c).KeyText = "CapsLock"; ((KeyLabel)c).KeyCode = "CapsLock"; break; }
                        case "lblA":
                            { ((KeyLabel)c).KeyText = "A"; ((KeyLabel)c).KeyCode = "A"; break; }
                        case "lblS":
                            { ((KeyLabel)c).KeyText = "S"; ((KeyLabel)c).KeyCode = "S"; break; }
                        case "lblD":
                            { ((KeyLabel)c).KeyText = "D"; ((KeyLabel)c).KeyCode = "D"; break; }
                        case "lblF":
                            { ((KeyLabel)c).KeyText = "F"; ((KeyLabel)c).KeyCode = "F"; break; }
                        case "lblG":
                            { ((KeyLabel)c).KeyText = "G"; ((KeyLabel)c).KeyCode = "G"; break; }
                        case "lblH":
                            { ((KeyLabel)c).KeyText = "H"; ((KeyLabel)c).KeyCode = "H"; break; }
                        case "lblJ":
                            { ((KeyLabel)c).KeyText = "J"; ((KeyLabel)c).KeyCode = "J"; break; }
                        case "lblK":
                            { ((KeyLabel)c).KeyText = "K"; ((KeyLabel)c).KeyCode = "K"; break; }
                        case "lblL":
                            { ((KeyLabel)c).KeyText = "L"; ((KeyLabel)c).KeyCode = "L"; break; }
                        // The caption and code are the umlaut character. Like Å and Ä, it appears
                        // unchanged in SelectedKeys.
                        case "lblOmlO":
                            { ((KeyLabel)c).KeyText = "Ö"; ((KeyLabel)c).KeyCode = "Ö"; break; }
                        case "lblOmlA":
                            { ((KeyLabel)c).KeyText = "Ä"; ((KeyLabel)c).KeyCode = "Ä"; break; }
                        case "lblStar":
                            { ((KeyLabel)c).KeyText = "*"; ((KeyLabel)c).KeyCode = "*"; break; }
                        case "lblNum4":
                            { ((KeyLabel)c).KeyText = "4"; ((KeyLabel)c).KeyCode = "4"; break; }
                        case "lblNum5":
                            { ((KeyLabel)c).KeyText = "5"; ((KeyLabel)c).KeyCode = "5"; break; }
                        case "lblNum6":
                            { ((KeyLabel)c).KeyText = "6"; ((KeyLabel)c).KeyCode = "6"; break; }
                        // Both Shift keys report "SHIFT". lbl_Click selects them as a pair, so one
                        // entry in _selectedModifierKeys covers both.
                        case "lblShiftRight":
                            { ((KeyLabel)c).KeyText = "SHIFT"; ((KeyLabel)c).KeyCode = "SHIFT"; break; }
                        // Code "<", placed between left Shift and Z in row 4.
                        case "lblSmallerThan":
                            { ((KeyLabel)c).KeyText = "<"; ((KeyLabel)c).KeyCode = "<"; break; }
                        case "lblZ":
                            { ((KeyLabel)c).KeyText = "Z"; ((KeyLabel)c).KeyCode = "Z"; break; }
                        case "lblX":
                            { ((KeyLabel)c).KeyText = "X"; ((KeyLabel)c).KeyCode = "X"; break; }
                        case "lblC":
                            { ((KeyLabel)c).KeyText = "C"; ((KeyLabel)c).KeyCode = "C"; break; }
                        case "lblV":
                            { ((KeyLabel)c).KeyText = "V"; ((KeyLabel)c).KeyCode = "V"; break; }
                        case "lblB":
                            { ((KeyLabel)c).KeyText = "B"; ((KeyLabel)c).KeyCode = "B"; break; }
                        case "lblN":
                            { ((KeyLabel)c).KeyText = "N"; ((KeyLabel)c).KeyCode = "N"; break; }
                        case "lblM":
                            { ((KeyLabel)c).KeyText = "M"; ((KeyLabel)c).KeyCode = "M"; break; }
                        case "lblComma":
                            { ((KeyLabel)c).KeyText = ","; ((KeyLabel)c).KeyCode = ","; break; }
                        case "lblPeriod":
                            { ((KeyLabel)c).KeyText = "."; ((KeyLabel)c).KeyCode = "."; break; }
                        case "lblDash":
                            { ((KeyLabel)c).KeyText = "-"; ((KeyLabel)c).KeyCode = "-"; break; }
                        // Left Shift mirrors right Shift in lbl_Click. Clicking either one toggles
                        // both and adds or removes a single "SHIFT".
                        case "lblShiftLeft":
                            { ((KeyLabel)c).KeyText = "SHIFT"; ((KeyLabel)c).KeyCode = "SHIFT"; break; }
                        case "lblArrowUp":
                            { ((KeyLabel)c).KeyText = "Up"; ((KeyLabel)c).KeyCode = "Up"; break; }
                        case "lblNum1":
                            { ((KeyLabel)c).KeyText = "1"; ((KeyLabel)c).KeyCode = "1"; break; }
                        case "lblNum2":
                            { ((KeyLabel)c).KeyText = "2"; ((KeyLabel)c).KeyCode = "2"; break; }
                        case "lblNum3":
                            { ((KeyLabel)c).KeyText = "3"; ((KeyLabel)c).KeyCode = "3"; break; }
                        // A third "Enter" code, besides the two halves of the main Enter. Numpad
                        // Enter is not paired with them in lbl_Click, so selecting it deselects
                        // the main Enter as the previous ordinary key.
                        case "lblNumEnter":
                            { ((KeyLabel)c).KeyText = "Enter"; ((KeyLabel)c).KeyCode = "Enter"; break; }
                        // Shares "CTRL" with lblCtrlRight. The pair is toggled together, so a Ctrl
                        // selection contributes one "CTRL".
                        case "lblCtrlLeft":
                            { ((KeyLabel)c).KeyText = "CTRL"; ((KeyLabel)c).KeyCode = "CTRL"; break; }
                        // Win is flagged as a modifier in drawKeyboard but has no twin, so it
                        // toggles alone.
                        case "lblWin":
                            { ((KeyLabel)c).KeyText = "Win"; ((KeyLabel)c).KeyCode = "Win"; break; }
                        case "lblAlt":
                            { ((KeyLabel)c).KeyText = "Alt"; ((KeyLabel)c).KeyCode = "Alt"; break; }
                        // The code is the word "Space", not a space character, so the result reads
                        // for example "CTRL + Space".
                        case "lblSpace":
                            { ((KeyLabel)c).KeyText = "Space"; ((KeyLabel)c).KeyCode = "Space"; break; }
                        // The code contains a space, so with Q the result reads "Alt Gr + Q". The
                        // spaces inside a code and the spaces of the separator cannot be told
                        // apart in the text.
                        case "lblAltGr":
                            { ((KeyLabel)c).KeyText = "Alt Gr"; ((KeyLabel)c).KeyCode = "Alt Gr"; break; }
                        // Right Ctrl shares the left Ctrl's code, which the twin handling in
                        // lbl_Click relies on to keep a single entry.
                        case "lblCtrlRight":
                            { ((KeyLabel)c).KeyText = "CTRL"; ((KeyLabel)c).KeyCode = "CTRL"; break; }
                        case "lblArrowLeft":
                            { ((KeyLabel)c).KeyText = "Left"; ((KeyLabel)c).KeyCode = "Left"; break; }
                        case "lblArrowDown":
                            { ((KeyLabel)c).KeyText = "Down"; ((KeyLabel)c).KeyCode = "Down"; break; }
                        case "lblArrowRight":
                            { ((KeyLabel)c).KeyText = "Right"; ((KeyLabel)c).KeyCode = "Right"; break; }
                        case "lblNum0":
                            { ((KeyLabel)c).KeyText = "0"; ((KeyLabel)c).KeyCode = "0"; break; }
                        // Shares "," with lblComma, so numpad comma and main comma produce the
                        // same text.
                        case "lblNumComma":
                            { ((KeyLabel)c).KeyText = ","; ((KeyLabel)c).KeyCode = ","; break; }
                    }
                }
            }
        }

        /// <summary>
        /// Click handler shared by every key. It first toggles the clicked key and its entry in the
        /// list chosen by IsModifierKey. It then copies the key's new Selected state to its twin
        /// control, if it has one.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            // This cast holds because drawKeyboard attaches the handler only to KeyLabel
            // instances. label1 has its own handler.
            KeyLabel lbl = (KeyLabel)sender;

            // Deselect path. List.Remove drops only the first equal entry and returns false if the
            // code is not there, so a missing code passes without error.
            if (lbl.Selected)
            {
                if (lbl.IsModifierKey)
                {
                    // Removing the shared "CTRL" or "SHIFT" entry clears the pair's contribution.
                    // The twin's visual state is updated at the end of the method.
                    _selectedModifierKeys.Remove(lbl.KeyCode);
                }
                else
                {
                    _selectedKey.Remove(lbl.KeyCode);
                }
                // Cleared after the list update. The state copied to the twin below is read from
                // this flag.
                lbl.Selected = false;
            }
            else
            {
                if (lbl.IsModifierKey)
                {
                    // Modifiers accumulate in click order, with no limit. For example, CTRL then
                    // Alt gives ["CTRL", "Alt"].
                    _selectedModifierKeys.Add(lbl.KeyCode);
                }
                else
                {
                    // Only one ordinary key at a time. After clicking A then B,
                    // deselectKeys(false) has cleared A's selection and code, so the list holds
                    // ["B"]. Passing false leaves the selected modifiers untouched.
                    if (_selectedKey.Count > 0)
                    {
                        deselectKeys(false);
                    }
                    // Added only after the clear, so the new code is the only remaining entry.
                    _selectedKey.Add(lbl.KeyCode);
                }
                // Must be set after deselectKeys has run. If the clicked key were already selected
                // at that point, deselectKeys would clear it and remove its code again.
                lbl.Selected = true;
            }

            // Twin lookup. Left and right Ctrl, left and right Shift, and the two halves of Enter
            // are separate controls with one shared code, and they are shown in the same state.
            string lblElement = lbl.Name;
            // Stays empty for keys without a twin. Every key drawn in drawKeyboard has a non-empty
            // name, so setKeySelected then finds no KeyLabel and changes nothing.
            string lblElementMatch = "";
            switch (lblElement)
            {
                case "lblCtrlLeft":
                    {
                        lblElementMatch = "lblCtrlRight";
                        break;
                    }
                case "lblCtrlRight":
                    {
                        lblElementMatch = "lblCtrlLeft";
                        break;
                    }
                case "lblShiftLeft":
                    {
                        lblElementMatch = "lblShiftRight";
                        break;
                    }
                case "lblShiftRight":
                    {
                        lblElementMatch = "lblShiftLeft";
                        break;
                    }
                case "lblEnterTop":
                    {
                        lblElementMatch = "lblEnterBottom";
                        break;
                    }
                case "lblEnterBottom":
                    {
                        lblElementMatch = "lblEnterTop";
                        break;
                    }
            }
            // Only the twin's Selected flag changes; the lists are untouched, so a pair
            // contributes one code. A later click on the twin finds it selected, removes the
            // shared code and clears both controls.
            setKeySelected(lblElementMatch, lbl.Selected);
        }

        /// <summary>
        /// Sets Selected on the first KeyLabel whose Name equals keyName and stops there. If no
        /// control matches, nothing changes. string.Equals compares ordinally and is
        /// case-sensitive, so "lblctrlleft" would not match.
        /// </summary>
        void setKeySelected(string keyName, bool selected)
        {
            // Walks Controls directly, so any KeyLabel added later is found by name in the same
            // way.
            foreach (Control c in this.Controls)
            {
                if (c is KeyLabel && c.Name.Equals(keyName))
                {
                    ((KeyLabel)c).Selected = selected;
                    return;
                }
            }
        }
        /// <summary>
        /// Clears the selection of every selected ordinary key, and of modifier keys as well when
        /// includeModifierKeys is true. It removes each cleared key's code from _selectedKey.
        /// lbl_Click calls it with false.
        /// </summary>
        void deselectKeys(bool includeModifierKeys)
        {
            foreach (Control c in this.Controls)
            {
                // Keys that are not selected are skipped, so their state and the lists stay as
                // they are.
                if (c is KeyLabel && ((KeyLabel)c).Selected)
                {
                    // Reads as: every non-modifier key, plus modifier keys only when
                    // includeModifierKeys is set. With false, held CTRL or SHIFT selections
                    // survive a change of ordinary key.
                    if ((!((KeyLabel)c).IsModifierKey) || ((((KeyLabel)c).IsModifierKey) & includeModifierKeys))
                    {
                        ((KeyLabel)c).Selected = false;
                        // Both halves of Enter are selected together, so clearing them calls
                        // Remove("Enter") twice. The call after the code is gone returns false and
                        // changes nothing.
                        _selectedKey.Remove(((KeyLabel)c).KeyCode);
                    }
                }
            }
        }

        /// <summary>
        /// Creates every key from a fixed pixel grid built from xOffset, groupGap and the base
        /// sizes. Keys are added to Controls row by row. At the end it sets the control's own
        /// Height and Width to enclose them. Positions are computed once and are not recomputed
        /// when the control is resized.
        /// </summary>
        private void drawKeyboard()
        {
            // One variable is reused for all keys. Each block assigns a fresh KeyLabel before
            // setting properties, and the previous instance stays alive in Controls.
            KeyLabel lbl = new KeyLabel();

            // everything depends on those two :)
            int xOffset = 15;
            // xOffset (15) is the outer margin and the top of row 0, and groupGap (22) is the
            // horizontal gap between key groups.
            int groupGap = 22;

            // set image size
            int baseWidth = 40;
            // 53 pixels: Tab, left Shift, Ctrl, Win, Alt, Alt Gr and the top half of Enter. Each
            // width is paired with the image resource that carries the same number in its name, so
            // change both together.
            int baseWidthBig = 53;
            // 67 pixels for CapsLock. Backspace uses one pixel less (66) while keeping the
            // 67-pixel images.
            int baseWidthCapsLock = 67; 
            // 93 pixels for right Shift, which spans 508 to 601. That is the right edge shared
            // with Backspace, the Enter halves and right Ctrl.
            int baseWidthShiftRight = 93; 
            // 79 pixels for numpad 0, which spans 765 to 844, just left of lblNumComma at 845.
            int baseWidthNum0 = 79; 
            // 321 pixels for Space, which spans 174 to 495, where Alt Gr begins.
            int baseWidthHuge = 321;
            // Row height, and also the row pitch: rows 1 to 5 start at 30 + 40 × row, giving 70,
            // 110, 150, 190 and 230.
            int baseHeight = 40;
            // 80 pixels, two rows high, used by numpad plus and numpad Enter.
            int baseHeightBig = 80;

            // Smaller font for keys with long or two-line captions. One instance is assigned to
            // all of those keys.
            Font smallFont = new Font(new FontFamily("Verdana"), 6.5f);

            // row 0
            lbl.Top = xOffset;
            // Esc sits at (15, 15). The same xOffset serves as the left margin and as the top of
            // row 0.
            lbl.Left = xOffset;
            lbl.Name = "lblEsc";
            // Only Esc gets a 7-point font. Keys without an explicit Font use the font of the
            // control that holds them.
            lbl.Font = new Font(new FontFamily("Verdana"), 7);
            // With AutoSize off, the key keeps its set size instead of shrinking or growing to fit
            // its caption. Widths and heights are only assigned where they differ from the
            // control's default.
            lbl.AutoSize = false;
            // The three image properties are set together for every key. Keep them to the same
            // shape and size when swapping resources.
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            // Every key is wired to the same lbl_Click. A key added without this line would be
            // drawn but could never be selected.
            lbl.Click += new EventHandler(lbl_Click);
            // Adding the key to Controls is what lets setKeys and setKeySelected find it later by
            // Name.
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            // Function keys come in blocks of four, with one more groupGap before each block. F1 =
            // 15 + 22 + 40 = 77, F5 = 15 + 44 + 200 = 259, F9 = 15 + 66 + 360 = 441, and Print
            // Screen = 15 + 88 + 520 = 623.
            lbl.Left = xOffset + groupGap + baseWidth;
            lbl.Name = "lblF1";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            // Within a block, keys step by one baseWidth: F1 to F4 sit at 77, 117, 157 and 197. F4
            // ends at 237, which leaves the 22-pixel gap before F5.
            lbl.Left = xOffset + groupGap + baseWidth * 2;
            lbl.Name = "lblF2";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap + baseWidth * 3;
            lbl.Name = "lblF3";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap + baseWidth * 4;
            lbl.Name = "lblF4";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            // Second groupGap. F5 to F8 occupy 259 to 419, and F8 ends at 459.
            lbl.Left = xOffset + groupGap*2 + baseWidth * 5;
            lbl.Name = "lblF5";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap * 2 + baseWidth * 6;
            lbl.Name = "lblF6";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap * 2 + baseWidth * 7;
            lbl.Name = "lblF7";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset+groupGap*2 + baseWidth * 8;
            lbl.Name = "lblF8";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            // Third groupGap. F9 to F12 occupy 441 to 561, and F12 ends at 601, level with
            // Backspace's right edge below.
            lbl.Left = xOffset+groupGap*3 + baseWidth * 9;
            lbl.Name = "lblF9";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap*3 + baseWidth * 10;
            lbl.Name = "lblF10";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap*3 + baseWidth * 11;
            lbl.Name = "lblF11";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap*3 + baseWidth * 12;
            lbl.Name = "lblF12";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            // Fourth groupGap. Print Screen, Scroll Lock and Pause Break start at 623, 663 and
            // 703, above the Insert, Home and Page Up column.
            lbl.Left = xOffset + groupGap*4 + baseWidth * 13;
            // The small font lets the two-line caption fit inside a 40 by 40 key.
            lbl.Font = smallFont;
            lbl.Name = "lblPrintScreen";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap*4 + baseWidth * 14;
            lbl.Font = smallFont;
            lbl.Name = "lblScrollLock";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);


            lbl = new KeyLabel();
            lbl.Top = xOffset;
            lbl.Left = xOffset + groupGap*4 + baseWidth * 15;
            lbl.Font = smallFont;
            lbl.Name = "lblPauseBreak";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            // row 1
            lbl = new KeyLabel();
            // Row 1 top is 15 + 15 + 40 = 70. Row 0 ends at 55, so a 15-pixel gap separates the
            // function row. Rows 1 to 5 follow each other with no gap.
            lbl.Top = xOffset*2+baseHeight;
            lbl.Left = xOffset;
            lbl.Name = "lblParagraph";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            // Number keys step by 40 from the left margin: "1" at 55, "0" at 415, "+" at 455 and
            // the accent key at 495.
            lbl.Left = xOffset + baseWidth;
            lbl.Name = "lbl1";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*2;
            lbl.Name = "lbl2";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*3;
            lbl.Name = "lbl3";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*4;
            lbl.Name = "lbl4";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*5;
            lbl.Name = "lbl5";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*6;
            lbl.Name = "lbl6";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*7;
            lbl.Name = "lbl7";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*8;
            lbl.Name = "lbl8";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*9;
            lbl.Name = "lbl9";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*10;
            lbl.Name = "lbl0";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*11;
            lbl.Name = "lblPlus";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + baseWidth*12;
            lbl.Name = "lblFwdEmp";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            // Backspace starts at 15 + 520 = 535. With width 66 it ends at 601, the right edge the
            // main block keeps in rows 1 to 5.
            lbl.Left = xOffset + baseWidth*13;
            // One pixel narrower than CapsLock, so Backspace ends exactly at 601.
            lbl.Width = baseWidthCapsLock -1;
            lbl.Font = smallFont;
            lbl.Name = "lblBackSpace";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_67_40;

            lbl.Image = Resources.button_67_40;
            lbl.SelectedImage = Resources.button_selected_67_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            // The Insert column starts at 15 + 22 + 66 + 520 = 623, one groupGap past Backspace's
            // right edge. Delete and the left arrow reach the same 623 with 15 + 22 + 106 + 480.
            lbl.Left = xOffset+groupGap + baseWidthCapsLock - 1 + baseWidth*13;
            lbl.Font = smallFont;
            lbl.Name = "lblInsert";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            // Home at 663 and Page Up at 703 continue the 40-pixel step from Insert at 623.
            lbl.Left = xOffset+groupGap + baseWidthCapsLock-1 + baseWidth*14;
            lbl.Font = smallFont;
            lbl.Name = "lblHome";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset+groupGap + baseWidthCapsLock-1 + baseWidth*15;
            lbl.Font = smallFont;
            lbl.Name = "lblPageUp";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            // The numpad starts at 15 + 44 + 66 + 640 = 765. Row 2 reaches the same 765 with 15 +
            // 44 + 106 + 600, so changing baseWidthCapsLock or baseWidthBig alone shifts the numpad
            // rows against each other.
            lbl.Left = xOffset + groupGap*2 + baseWidthCapsLock-1 + baseWidth*16;
            lbl.Font = smallFont;
            lbl.Name = "lblNumLock";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            // Numpad row 1 continues from Num Lock at 765: divide at 805, multiply at 845, minus
            // at 885. Minus ends at 925, the right edge of the numpad.
            lbl.Left = xOffset + groupGap*2 + baseWidthCapsLock-1 + baseWidth*17;
            lbl.Name = "lblNumDiv";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + groupGap*2 + baseWidthCapsLock-1 + baseWidth*18;
            lbl.Name = "lblNumMult";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight;
            lbl.Left = xOffset + groupGap*2 + baseWidthCapsLock-1 + baseWidth*19;
            lbl.Name = "lblNumMinus";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            // row 2
            lbl = new KeyLabel();
            // Row 2 top is 30 + 80 = 110.
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset;
            // Tab is 53 wide, so the letter keys in this row start at 15 + 53 = 68.
            lbl.Width = baseWidthBig;
            lbl.Font = smallFont;
            lbl.Name = "lblTab";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_53_40;

            lbl.Image = Resources.button_53_40;
            lbl.SelectedImage = Resources.button_selected_53_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            // Letters step by 40 from 68: Q at 68, P at 428, Å at 468 and the circumflex key at
            // 508.
            lbl.Left = xOffset + baseWidthBig;
            lbl.Name = "lblQ";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth;
            lbl.Name = "lblW";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*2;
            lbl.Name = "lblE";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*3;
            lbl.Name = "lblR";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*4;
            lbl.Name = "lblT";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*5;
            lbl.Name = "lblY";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*6;
            lbl.Name = "lblU";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*7;
            lbl.Name = "lblI";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*8;
            lbl.Name = "lblO";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*9;
            lbl.Name = "lblP";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*10;
            lbl.Name = "lblRingA";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + baseWidthBig + baseWidth*11;
            lbl.Name = "lblCircumflex";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            // The top half of Enter starts at 15 + 53 + 480 = 548 and, at 53 wide, ends at 601.
            lbl.Left = xOffset + baseWidthBig + baseWidth*12;
            // Set to one row's height, because the lower part of the key is a separate control in
            // row 3.
            lbl.Height = baseHeight;
            lbl.Width = baseWidthBig;
            lbl.Name = "lblEnterTop";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_EnterTop;

            lbl.Image = Resources.button_EnterTop;
            lbl.SelectedImage = Resources.button_selected_EnterTop;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            // Delete opens the block of three keys under Insert. Its font is smallFont like the
            // other navigation keys.
            lbl.Left = xOffset + groupGap + baseWidthBig*2 + baseWidth*12;
            lbl.Font = smallFont;
            lbl.Name = "lblDelete";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            // End at 663 and Page Down at 703, under Home and Page Up.
            lbl.Left = xOffset+groupGap + baseWidthBig*2 + baseWidth*13;
            lbl.Font = smallFont;
            lbl.Name = "lblEnd";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + groupGap + baseWidthBig * 2 + baseWidth * 14;
            lbl.Font = smallFont;
            lbl.Name = "lblPageDown";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*15;
            lbl.Name = "lblNum7";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            // Numpad row 2 steps from 765: 8 at 805, 9 at 845.
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*16;
            lbl.Name = "lblNum8";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*17;
            lbl.Name = "lblNum9";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*2;
            // Numpad plus at 885, two rows high from 110 to 190. No key is drawn at 885 in row 3
            // because this one covers that space.
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*18;
            lbl.Height = baseHeightBig;
            lbl.Name = "lblNumPlus";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_80;

            lbl.Image = Resources.button_40_80;
            lbl.SelectedImage = Resources.button_selected_40_80;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            // row 3
            lbl = new KeyLabel();
            // Row 3 top is 30 + 120 = 150.
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset;
            // CapsLock is 67 wide, so this row's letters start at 82.
            lbl.Width = baseWidthCapsLock;
            lbl.Font = smallFont;
            lbl.Name = "lblCapsLock";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_67_40;

            lbl.Image = Resources.button_67_40;
            lbl.SelectedImage = Resources.button_selected_67_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            // Letters step by 40 from 82: A at 82, L at 402, Ö at 442, Ä at 482 and lblStar at
            // 522.
            lbl.Left = xOffset + baseWidthCapsLock;
            lbl.Name = "lblA";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth;
            lbl.Name = "lblS";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*2;
            lbl.Name = "lblD";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*3;
            lbl.Name = "lblF";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*4;
            lbl.Name = "lblG";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*5;
            lbl.Name = "lblH";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*6;
            lbl.Name = "lblJ";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*7;
            lbl.Name = "lblK";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*8;
            lbl.Name = "lblL";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*9;
            lbl.Name = "lblOmlO";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*10;
            lbl.Name = "lblOmlA";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*11;
            lbl.Name = "lblStar";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            // The lower half of Enter starts at 82 + 480 = 562 and is 39 wide, so it ends at 601,
            // flush with the top half's right edge. It begins 14 pixels further right than the top
            // half.
            lbl.Left = xOffset + baseWidthCapsLock + baseWidth*12;
            lbl.Height = baseHeight;
            lbl.Width = baseWidth - 1;
            lbl.Name = "lblEnterBottom";
            // setKeys later assigns the same empty caption and adds the code "Enter".
            lbl.KeyText = "";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_EnterBottom;

            lbl.Image = Resources.button_EnterBottom;
            lbl.SelectedImage = Resources.button_selected_EnterBottom;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            // Numpad 4 to 6 reuse row 2's column formula: 765, 805 and 845.
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*15;
            lbl.Name = "lblNum4";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*16;
            lbl.Name = "lblNum5";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*3;
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*17;
            lbl.Name = "lblNum6";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            // row 4
            lbl = new KeyLabel();
            // Row 4 top is 30 + 160 = 190.
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset;
            lbl.Width = baseWidthBig;
            lbl.Font = smallFont;
            lbl.Name = "lblShiftLeft";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_53_40;

            lbl.Image = Resources.button_53_40;
            lbl.SelectedImage = Resources.button_selected_53_40;
            // Flagged as a modifier. lbl_Click then stores its code in _selectedModifierKeys, and
            // deselectKeys(false) leaves it selected when the ordinary key changes.
            lbl.IsModifierKey = true;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            // The less-than key starts at 68, after the 53-wide Shift. Z follows at 108 and the
            // dash key at 468.
            lbl.Left = xOffset + baseWidthBig;
            lbl.Name = "lblSmallerThan";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth;
            lbl.Name = "lblZ";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*2;
            lbl.Name = "lblX";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*3;
            lbl.Name = "lblC";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*4;
            lbl.Name = "lblV";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*5;
            lbl.Name = "lblB";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*6;
            lbl.Name = "lblN";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*7;
            lbl.Name = "lblM";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*8;
            lbl.Name = "lblComma";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*9;
            lbl.Name = "lblPeriod";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + baseWidthBig + baseWidth*10;
            lbl.Name = "lblDash";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            // Right Shift starts at 68 + 440 = 508 and takes the rest of the row up to 601.
            lbl.Left = xOffset + baseWidthBig + baseWidth*11;
            lbl.Width = baseWidthShiftRight;
            lbl.Name = "lblShiftRight";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_93_40;

            lbl.Image = Resources.button_93_40;
            lbl.SelectedImage = Resources.button_selected_93_40;
            lbl.IsModifierKey = true;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            // The up arrow at 663 sits above the down arrow in row 5, in the End column.
            lbl.Left = xOffset+groupGap + baseWidthBig*2 + baseWidth*13;
            lbl.Font = smallFont;
            lbl.Name = "lblArrowUp";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*15;
            lbl.Name = "lblNum1";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*16;
            lbl.Name = "lblNum2";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*17;
            lbl.Name = "lblNum3";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*4;
            // Numpad Enter at 885, two rows high from 190 to 270, which reaches the bottom of row
            // 5.
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*18;
            lbl.Height = baseHeightBig;
            lbl.Name = "lblNumEnter";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_80;

            lbl.Image = Resources.button_40_80;
            lbl.SelectedImage = Resources.button_selected_40_80;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            // row 5
            lbl = new KeyLabel();
            // Row 5 top is 30 + 200 = 230, and the keys end at 270.
            lbl.Top = xOffset*2 + baseHeight*5;
            lbl.Left = xOffset;
            lbl.Width = baseWidthBig;
            lbl.Font = smallFont;
            lbl.Name = "lblCtrlLeft";
            lbl.AutoSize = false;
            // Left Ctrl is a modifier and is paired with right Ctrl in lbl_Click.
            lbl.IsModifierKey = true;
            lbl.BaseImage = Resources.button_53_40;

            lbl.Image = Resources.button_53_40;
            lbl.SelectedImage = Resources.button_selected_53_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            // Win starts at 68, Alt at 121 and Space at 174, each following a 53-pixel key.
            lbl.Left = xOffset + baseWidthBig;
            lbl.Width = baseWidthBig;
            lbl.Font = smallFont;
            lbl.Name = "lblWin";
            lbl.AutoSize = false;
            // Win is a modifier, so it can be combined with any ordinary key and with other
            // modifiers.
            lbl.IsModifierKey = true;
            lbl.BaseImage = Resources.button_53_40;

            lbl.Image = Resources.button_53_40;
            lbl.SelectedImage = Resources.button_selected_53_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            lbl.Left = xOffset + baseWidthBig*2;
            lbl.Width = baseWidthBig;
            lbl.Font = smallFont;
            lbl.Name = "lblAlt";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_53_40;

            lbl.Image = Resources.button_53_40;
            lbl.SelectedImage = Resources.button_selected_53_40;
            lbl.IsModifierKey = true;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            lbl.Left = xOffset + baseWidthBig*3;
            lbl.Width = baseWidthHuge;
            lbl.Font = smallFont;
            lbl.Name = "lblSpace";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_321_40;

            lbl.Image = Resources.button_321_40;
            lbl.SelectedImage = Resources.button_selected_321_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            // Alt Gr starts where Space ends: 15 + 159 + 321 = 495. Right Ctrl follows at 548 and
            // ends at 601.
            lbl.Left = xOffset + baseWidthBig*3 + baseWidthHuge;
            lbl.Width = baseWidthBig;
            lbl.Font = smallFont;
            lbl.Name = "lblAltGr";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_53_40;

            lbl.Image = Resources.button_53_40;
            lbl.SelectedImage = Resources.button_selected_53_40;
            lbl.IsModifierKey = true;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            lbl.Left = xOffset + baseWidthBig*4 + baseWidthHuge;
            lbl.Width = baseWidthBig;
            lbl.Font = smallFont;
            lbl.Name = "lblCtrlRight";
            lbl.AutoSize = false;
            lbl.IsModifierKey = true;
            lbl.BaseImage = Resources.button_53_40;

            lbl.Image = Resources.button_53_40;
            lbl.SelectedImage = Resources.button_selected_53_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            lbl.Left = xOffset+groupGap + baseWidthBig*2 + baseWidth*12;
            lbl.Font = smallFont;
            lbl.Name = "lblArrowLeft";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            // The down and right arrows sit at 663 and 703, under End and Page Down.
            lbl.Left = xOffset+groupGap + baseWidthBig*2 + baseWidth*13;
            lbl.Font = smallFont;
            lbl.Name = "lblArrowDown";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            lbl.Left = xOffset+groupGap + baseWidthBig*2 + baseWidth*14;
            lbl.Font = smallFont;
            lbl.Name = "lblArrowRight";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*15;
            // Numpad 0 spans two numpad columns, from 765 to 844.
            lbl.Width = baseWidthNum0;
            lbl.Name = "lblNum0";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_79_40;

            lbl.Image = Resources.button_79_40;
            lbl.SelectedImage = Resources.button_selected_79_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            lbl = new KeyLabel();
            lbl.Top = xOffset*2 + baseHeight*5;
            // Numpad comma at 845, under numpad 3, 6 and 9. Numpad Enter fills the last column
            // beside it.
            lbl.Left = xOffset + groupGap*2 + baseWidthBig*2 + baseWidth*17;
            lbl.Name = "lblNumComma";
            lbl.AutoSize = false;
            lbl.BaseImage = Resources.button_40_40;

            lbl.Image = Resources.button_40_40;
            lbl.SelectedImage = Resources.button_selected_40_40;
            lbl.Click += new EventHandler(lbl_Click);
            Controls.Add(lbl);

            // Height is 45 + 240 = 285: the 15-pixel top margin, row 0, the 15-pixel gap, five
            // rows ending at 270, and a 15-pixel bottom margin.
            Height = xOffset * 3 + baseHeight * 6;
            // Width is 30 + 44 + 106 + 760 = 940: the numpad's right edge at 925 plus the 15-pixel
            // right margin. This replaces the 251 by 100 size set in InitializeComponent.
            Width = xOffset * 2 + groupGap * 2 + baseWidthBig * 2 + baseWidth * 19;
        } 

        /// <summary>
        /// Empty Load handler, wired in InitializeComponent. All setup happens in the constructor,
        /// so nothing runs when the control loads.
        /// </summary>
        private void OSKeyboard_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty click handler for label1, which InitializeComponent makes hidden and disabled.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}

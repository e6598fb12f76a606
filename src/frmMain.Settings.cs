/*
 * Handles the settings page of the main form. Clicks on setting panels and combo boxes strip the
 * three-letter prefix from the sender's name and pass the rest to getSetting. getSetting copies
 * the chosen command into currentPD through setSettingForKey, for whichever key _panelSelected
 * names, and updates that key's label. indicateSelected works the other way: it turns a stored
 * command byte back into a highlighted panel and combo entry. On/off labels and the gesture master
 * switch keep their state in each label's Tag, and they refuse changes to profile 0. The profile
 * buttons add, delete and reset entries in _copyList at the same indexes as cboProfileName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Text;
using GartaZa.LanguageResources;
using GartaZa.Properties;
using UsbHidLib;
using System.Management;
using System.Timers;

namespace GartaZa
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Writes the command byte into the currentPD field for the named key and shows desc on
		/// that key's label. The button value comes from _panelSelected, so it must be a bare key
		/// name such as "LeftMouseButton". A name that matches no case changes nothing.
		/// </summary>
		private void setSettingForKey(string button, string desc, byte command) {

			switch (button) {
				case "LeftMouseButton":
					currentPD.LeftClick = command;
					lblLeftMouseButton.Text = desc;
					break;
				case "RightMouseButton":
					currentPD.RightClick = command;
					lblRightMouseButton.Text = desc;
					break;
				case "ScrollUpButton":
					currentPD.ScrollUp = command;
					lblScrollUpButton.Text = desc;
					break;
				case "ScrollDownButton":
					currentPD.ScrollDown = command;
					lblScrollDownButton.Text = desc;
					break;
				case "TopLeftSoftKey":
					currentPD.Softkey1 = command;
					lblTopLeftSoftKey.Text = desc;
					break;
				case "TopRightSoftKey":
					currentPD.Softkey2 = command;
					lblTopRightSoftKey.Text = desc;
					break;
				case "BottomRightSoftKey":
					currentPD.Softkey3 = command;
					lblBottomRightSoftKey.Text = desc;
					break;
				case "BottomLeftSoftKey":
					currentPD.Softkey4 = command;
					lblBottomLeftSoftKey.Text = desc;
					break;
			}
		}

		/// <summary>
		/// Takes a command byte and selects the panel and combo entry that show it. The combo
		/// indexes must match the order of each combo's items, so forward maps to macro entry 5 and
		/// back to entry 4, and zoom out to entry 3, zoom in to entry 2. Values not listed leave
		/// the selection unchanged.
		/// </summary>
		private void indicateSelected(byte input)
		{
			switch (input)
			{
				case Configuration.HID_WIN_CMD_COPY:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 0;
					break;
				case Configuration.HID_WIN_CMD_PASTE:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 1;
					break;
				case Configuration.HID_WIN_CMD_ZOOM_OUT:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 3;
					break;
				case Configuration.HID_WIN_CMD_ZOOM_IN:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 2;
					break;
				case Configuration.HID_WIN_CMD_LEFTCLICK:
					indicateSelectedSetting(pnlMouseButton);
					cboMouseButton.SelectedIndex = 0;
					break;
				case Configuration.HID_WIN_CMD_RIGHTCLICK:
					indicateSelectedSetting(pnlMouseButton);
					cboMouseButton.SelectedIndex = 1;
					break;
				case Configuration.HID_WIN_CMD_SCROLLUP:
					indicateSelectedSetting(pnlMouseButton);
					cboMouseButton.SelectedIndex = 2;
					break;
				case Configuration.HID_WIN_CMD_SCROLLDOWN:
					indicateSelectedSetting(pnlMouseButton);
					cboMouseButton.SelectedIndex = 3;
					break;
				case Configuration.HID_WIN_CMD_FORWARD:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 5;
					break;
				case Configuration.HID_WIN_CMD_BACK:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 4;
					break;
				case Configuration.HID_WIN_CMD_CALCULATOR:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 10;
					break;
				case Configuration.HID_WIN_CMD_AUTOSCROLL:
					indicateSelectedSetting(pnlMouseButton);
					cboMouseButton.SelectedIndex = 4;
					break;
				case Configuration.HID_WIN_CMD_BUTTON4:
					indicateSelectedSetting(pnlMouseButton);
					cboMouseButton.SelectedIndex = 5;
					break;
				case Configuration.HID_WIN_CMD_BUTTON5:
					indicateSelectedSetting(pnlMouseButton);
					cboMouseButton.SelectedIndex = 6;
					break;
				case Configuration.HID_WIN_CMD_CLICKLOCK:
					indicateSelectedSetting(pnlMouseButton);
					cboMouseButton.SelectedIndex = 7;
					break;
				case Configuration.HID_WIN_CMD_ACTIVITYVIEW:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 8;
					break;
				case Configuration.HID_WIN_CMD_TEXT1:
					indicateSelectedSetting(pnlText);
					cboTexts.SelectedIndex = 0;
					break;
				case Configuration.HID_WIN_CMD_TEXT2:
					indicateSelectedSetting(pnlText);
					cboTexts.SelectedIndex = 1;
					break;
				case Configuration.HID_WIN_CMD_TEXT3:
					indicateSelectedSetting(pnlText);
					cboTexts.SelectedIndex = 2;
					break;
				
				case Configuration.HID_WIN_CMD_SLOWMODE:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 7;
					break;
				case Configuration.HID_WIN_CMD_DOUBLE_LEFTCLICK:
					indicateSelectedSetting(pnlMacro);
					cboMacro.SelectedIndex = 6;
				break;
				// The key combination cases only highlight the panel. No combo selection is
				// changed for them.
				case Configuration.HID_WIN_CMD_KEYC1:
					indicateSelectedSetting(pnlKeyCombination);
					break;
				case Configuration.HID_WIN_CMD_KEYC2:
					indicateSelectedSetting(pnlKeyCombination);
					break;
				case Configuration.HID_WIN_CMD_KEYC3:
					indicateSelectedSetting(pnlKeyCombination);
					break;
				case Configuration.HID_WIN_CMD_KEYC4:
					indicateSelectedSetting(pnlKeyCombination);
					break;
				case Configuration.HID_WIN_CMD_KEYC5:
					indicateSelectedSetting(pnlKeyCombination);
					break;
				case Configuration.HID_WIN_CMD_KEYC6:
					indicateSelectedSetting(pnlKeyCombination);
					break;
				case Configuration.HID_WIN_CMD_KEYC7:
					indicateSelectedSetting(pnlKeyCombination);
					break;
				case Configuration.HID_WIN_CMD_KEYC8:
					indicateSelectedSetting(pnlKeyCombination);
					break;
			}
		}

		/// <summary>
		/// Applies the current choice of one settings group to the key named in _panelSelected. The
		/// group is named by a control name without its three-letter prefix. KeyCombination only
		/// highlights its panel here and stores nothing.
		/// </summary>
		private void getSetting(string setting)
		{
			switch (setting)
			{
				case "KeyCombination":					
					pnlKeyCombination.BackColor = highlight;
					
					break;
				case "MouseButton":
					setSettingForKey(_panelSelected, ((CommandItem)cboMouseButton.SelectedItem).Description, ((CommandItem)cboMouseButton.SelectedItem).Command);
					break;
				case "Macro":
					setSettingForKey(_panelSelected, ((CommandItem)cboMacro.SelectedItem).Description, ((CommandItem)cboMacro.SelectedItem).Command);
					break;
				case "Text":
					// An index outside 0 to 2, such as -1 with nothing selected, leaves text
					// empty. Then no text or key list is stored, and only the combo rebinding
					// runs.
					int index = cboTexts.SelectedIndex;
					string text = "";
					
					if (index == 0) {
						text = currentPD.Text1;
					} else if (index == 1) {
						text = currentPD.Text2;
					} else if (index == 2) {
						text = currentPD.Text3;
					}

					// Splitting on both \n and \r turns a \r\n pair into an empty part, which the
					// loop drops, and each kept part gets one \n. Example: "ab\r\ncd" splits into
					// "ab", "", "cd" and is stored as "ab\ncd\n".
					char[] charSeparators = new char[] { '\n', '\r' };
					List<string> unicodeCharacters = new List<string>();
					
						
					//Get the parts out
					string[] stringChars = text.Split(charSeparators);
					for (int j = 0; j < stringChars.Length; j++) {
						if (!stringChars[j].Equals("")) {
							unicodeCharacters.Add(stringChars[j]);
							unicodeCharacters.Add("\n");
						}
					}

					if (index == 0) {

						// The combo entry shows the text as entered, while the profile field gets
						// the normalised form built from unicodeCharacters.
						_textlist[0].Description = text;
						currentPD.Text1 = "";					
						foreach(string uc in unicodeCharacters) {
							currentPD.Text1 += uc;
						}
						Console.WriteLine(unicodeCharacters.ToArray().ToString());
						// The key's label shows the raw text with a "Text: " prefix, and the key
						// gets the command that matches this text slot.
						setSettingForKey(_panelSelected, "Text: " + text, Configuration.HID_WIN_CMD_TEXT1);

					} else if (index == 1) {
						currentPD.Text2 = "";
						_textlist[1].Description = text;
						foreach (string uc in unicodeCharacters) {							
							currentPD.Text2 += uc;
						}
						setSettingForKey(_panelSelected, "Text: " + text, Configuration.HID_WIN_CMD_TEXT2);
					} else if (index == 2) {
						_textlist[2].Description = text;
						currentPD.Text3 = "";
						foreach (string uc in unicodeCharacters) {							
							currentPD.Text3 += uc;
						}
						setSettingForKey(_panelSelected, "Text: " + text, Configuration.HID_WIN_CMD_TEXT3);
					}								
					// Setting DataSource to null before assigning the same list again makes the
					// combo rebuild its items, so the new Description shows. Rebinding moves the
					// selection, so the saved index is put back afterwards.
					cboTexts.DataSource = null;
					cboTexts.DataSource = _textlist;
					cboTexts.DisplayMember = "Description";
					cboTexts.ValueMember = "Name";
					cboTexts.SelectedIndex = index;
					
					// Each character adds a modifier and code pair for every matching entry in
					// Configuration.keys. A character with no entry adds nothing, so the list can be
					// shorter than two bytes per character.
					List<byte> textKeys = new List<byte>();
					
					// Keys are looked up from the original text, not the normalised one, so a \r
					// character only adds bytes if keys has an entry for it. Example: "ab" with
					// one entry each for a and b gives modifier a, code a, modifier b, code b.
					foreach (char c in text)
					{
						foreach (Key key in Configuration.Instance.keys)
						{
							if (c.Equals(key.Char)) {
								textKeys.Add(key.Modifier);
								textKeys.Add(key.Code);
							}
						}
					}
					// Stored after the loop, so an empty text clears the old key list.
					if (index == 0) {
						currentPD.Text1Keys = textKeys;
					}
					if (index == 1) {
						currentPD.Text2Keys = textKeys;
					}
					if (index == 2) {
						currentPD.Text3Keys = textKeys;
					}
					break;
				}
		}

		/// <summary>
		/// Toggles an on/off switch label, where Tag "1" means on. Profile 0 can't be changed.
		/// Switching off is refused with a popup when checkForLeftClicks() is below 2 and the label
		/// is either the one-finger tap gesture or a key whose label shows the left-click text.
		/// Every change that passes is saved through saveOnOffStates.
		/// </summary>
		void lblActive_Click(object sender, EventArgs e)
		{
			if (currentProfile.Equals(0))
			{
				MessageBox.Show(Strings.canNotChangeStandard, Strings.canNotChangeStandardTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			Label label = (Label)sender;
			string name = label.Name;

			if (label.Tag.ToString().Equals("1"))
			{
				// turn off
				if (name.Equals("lblOneFingerTapGestureActive") && checkForLeftClicks() < 2)
				{
					showLastLeftClickPopup();
					return;
				}

				if (name.Equals("lblLeftMouseButtonActive"))
				{
					if (lblLeftMouseButton.Text.Equals(Strings.leftMouseButton) && checkForLeftClicks() < 2)
					{
						showLastLeftClickPopup();
						return;
					}
				} else if (name.Equals ("lblRightMouseButtonActive"))
				{
					if (lblRightMouseButton.Text.Equals(Strings.leftMouseButton) && checkForLeftClicks() < 2)
					{
						showLastLeftClickPopup();
						return;
					}					
				} else if (name.Equals ("lblScrollUpButtonActive"))
				{
					if (lblScrollUpButton.Text.Equals(Strings.leftMouseButton) && checkForLeftClicks() < 2)
					{
						showLastLeftClickPopup();
						return;
					}
				} else if (name.Equals ("lblScrollDownButtonActive"))
				{
					if (lblScrollDownButton.Text.Equals(Strings.leftMouseButton) && checkForLeftClicks() < 2)
					{
						showLastLeftClickPopup();
						return;
					}
				}

				label.Image = Resources.switch_off;
				label.Tag = "0";
				label.Text = Strings.off;

			} else
			{
				//turn on
				label.Image = Resources.switch_on;
				label.Tag = "1";
				label.Text = Strings.on;									 
			}
			
			// save
			saveOnOffStates();
		}

		/// <summary>
		/// The panel name minus its three-letter prefix picks the group, so pnlMacro gives Macro.
		/// The setting is applied before the panel is highlighted.
		/// </summary>
		void settingsPanel_Click(object sender, EventArgs e)
		{
			string settingKeyForCode = ((Panel)sender).Name.Substring(3);
			getSetting(settingKeyForCode);		
			indicateSelectedSetting((Panel)sender);
		}

		/// <summary>
		/// Master switch for all gestures. Its Tag is set here to the int 1 or 0, not a string, so
		/// the Equals(1) test matches only a boxed int 1.
		/// </summary>
		void lblDeactivateAllGesturesSwitch_Click(object sender, EventArgs e)
		{
			if (currentProfile.Equals(0)) {
				MessageBox.Show(Strings.canNotChangeStandard, Strings.canNotChangeStandardTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (lblDeactivateAllGesturesSwitch.Tag.Equals(1)) {
				// Gestures[0] is the one-finger tap. Switching everything off while it is on is
				// refused when checkForLeftClicks() is below 2, just as lblActive_Click refuses
				// it.
				if (checkForLeftClicks() < 2 && currentPD.Gestures[0] == 1) {
					showLastLeftClickPopup();
					return;
				}
				
				currentPD.DisableAllGestures = 1;
				lblDeactivateAllGesturesSwitch.Tag = 0;
				lblDeactivateAllGesturesSwitch.Image = Resources.switch_off;
				lblDeactivateAllGesturesSwitch.Text = Strings.off;

				// All six gesture flags are cleared, but each gesture's own switch label keeps its
				// Tag. That Tag is what the else branch reads back.
				currentPD.Gestures[0] = 0;
				currentPD.Gestures[1] = 0;
				currentPD.Gestures[2] = 0;
				currentPD.Gestures[3] = 0;
				currentPD.Gestures[4] = 0;
				currentPD.Gestures[5] = 0;

				setPanelEnabled(lblOneFingerTapGestureActive, false);
				setPanelEnabled(lblTwoFingerTapGestureActive, false);
				setPanelEnabled(lblZoomGestureActive, false);
				setPanelEnabled(lblTapTapHoldGestureActive, false);
				setPanelEnabled(lblVerticalScrollGestureActive, false);
				setPanelEnabled(lblHorizontalScrollGestureActive, false);
				
				
			} else
			{
				currentPD.DisableAllGestures = 0;

				setPanelEnabled(lblOneFingerTapGestureActive, true);
				setPanelEnabled(lblTwoFingerTapGestureActive, true);
				setPanelEnabled(lblZoomGestureActive, true);
				setPanelEnabled(lblTapTapHoldGestureActive, true);
				setPanelEnabled(lblVerticalScrollGestureActive, true);
				setPanelEnabled(lblHorizontalScrollGestureActive, true);

				// Each flag is restored from its own switch label's Tag, so a gesture that was off
				// before the master switch went off stays off. Index 2 is tap-tap-hold and index 3
				// is zoom, which differs from the order of the setPanelEnabled calls above.
				if ("1".Equals(Convert.ToString(lblOneFingerTapGestureActive.Tag))) {
					currentPD.Gestures[0] = 1;
				}
				if ("1".Equals(Convert.ToString(lblTwoFingerTapGestureActive.Tag))) {
					currentPD.Gestures[1] = 1;
				}
				if ("1".Equals(Convert.ToString(lblTapTapHoldGestureActive.Tag))) {
					currentPD.Gestures[2] = 1;
				}
				if ("1".Equals(Convert.ToString(lblZoomGestureActive.Tag))) {
					currentPD.Gestures[3] = 1;
				}
				if ("1".Equals(Convert.ToString(lblVerticalScrollGestureActive.Tag))) {
					currentPD.Gestures[4] = 1;
				}
				if ("1".Equals(Convert.ToString(lblHorizontalScrollGestureActive.Tag))) {
					currentPD.Gestures[5] = 1;
				}

				lblDeactivateAllGesturesSwitch.Tag = 1;
				lblDeactivateAllGesturesSwitch.Image = Resources.switch_on;
				lblDeactivateAllGesturesSwitch.Text = Strings.on;
			}
		}
		
		
		/// <summary>
		/// Replaces the current profile with a new ProfileData that keeps only its name, then
		/// reloads the form from it. The button is greyed and disabled while a 1.5 second timer
		/// runs OnRestoreDefault. System.Timers.Timer raises Elapsed on a thread-pool thread
		/// because no SynchronizingObject is set.
		/// </summary>
		private void btnRestoreDefault_Click(object sender, EventArgs e) {
			string name = currentPD.Name;
			btnRestoreDefault.BackColor = Color.FromArgb(255, 200, 200, 200);
			btnRestoreDefault.Enabled = false;
			restoreDefaultTimer = new System.Timers.Timer();
			restoreDefaultTimer.Elapsed += new ElapsedEventHandler(OnRestoreDefault);
			restoreDefaultTimer.Interval = 1500.0;
			restoreDefaultTimer.Enabled = true;
			// Gesture panels may have been disabled by the master switch. They are enabled here
			// before loadProfile applies the new data.
			foreach (Control control in pnlGestures.Controls)
			{
				if (control is Panel)
					control.Enabled = true;
			}
			// Removing and inserting at the same index keeps the profile at its place, matching
			// its position in cboProfileName.
			_copyList.RemoveAt(currentProfile);
			_copyList.Insert(currentProfile, new ProfileData
			{
				Name = name
			});
			loadProfile(currentProfile);
		}



		/// <summary>
		/// Asks for a name in frmEnterText and adds a profile with default data. A name already in
		/// _copyList is refused, compared case-sensitively, and nothing changes. The new entry goes
		/// to the end of both cboProfileName and _copyList, so their indexes stay matched. It is
		/// then selected and made currentProfile.
		/// </summary>
		private void btnAddProfile_Click(object sender, EventArgs e) {

			frmEnterText newProfileForm = new frmEnterText();

			newProfileForm.setUITexts(Strings.newProfile, Strings.ok, Strings.cancel);
			
			newProfileForm.LongText = false;

			// On Cancel nothing is added, and the dialog is disposed at the end.
			if (newProfileForm.ShowDialog(this).Equals(DialogResult.OK)) {
				foreach (ProfileData pd in _copyList) {
					if (pd.Name.Equals(newProfileForm.getTextInput())) {
						newProfileForm.Dispose();
						MessageBox.Show(Strings.profileExists);
						return;
					}
				}

				string profilename = newProfileForm.getTextInput();

				cboProfileName.Items.Add(profilename);
				ProfileData profileData = new ProfileData();
				profileData.Name = profilename;
				_copyList.Add(profileData);
				cboProfileName.SelectedIndex = cboProfileName.Items.IndexOf(profilename);
				currentProfile = cboProfileName.SelectedIndex;

				

			}

			newProfileForm.Dispose();
		}

		/// <summary>
		/// Deletes the selected profile from the combo and from _copyList after the user confirms.
		/// </summary>
		private void btnDeleteProfile_Click(object sender, EventArgs e) {
			string question = Strings.deleteProfileQuestion + " " + cboProfileName.SelectedItem.ToString() + "?";
			int num = cboProfileName.SelectedIndex;
			// Profile 0 can't be deleted. The OK/Cancel answer of this message is not used.
			if (num == 0) {
				MessageBox.Show(Strings.deleteStandardProfile, Strings.deleteProfile, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				return;
			}
			if (MessageBox.Show(question, Strings.deleteProfile, MessageBoxButtons.OKCancel) != DialogResult.OK)
				return;

			// The entry at num - 1 exists in both lists while the selection moves, because num is
			// at least 1 here. Both lists lose the same index, which keeps them aligned.
			// The selection moves before the entry goes: removing the selected entry first drops
			// the selection to -1 under Mono, and the next change then indexes _copyList with -1.
			cboProfileName.SelectedIndex = num - 1;
			cboProfileName.Items.RemoveAt(num);
			_copyList.RemoveAt(num);
		}

		/// <summary>
		/// The same prefix-stripped name is used both to apply the setting and to mark it in the
		/// UI.
		/// </summary>
		void cboSettings_Click(object sender, EventArgs e) {
			string name = ((Control)sender).Name;
			
			getSetting(name.Substring(3));
			indicateSelected(name.Substring(3));
		}

		/// <summary>
		/// Applies the newly chosen entry to the selected key, with cboMacro giving Macro. A name
		/// that has no case in getSetting does nothing.
		/// </summary>
		void cboMacro_SelectedIndexChanged(object sender, EventArgs e) {
			getSetting(((Control)sender).Name.Substring(3));			
		}

		/// <summary>
		/// Same path as the macro combo. The stripped control name picks the getSetting case.
		/// </summary>
		void cboMouse_SelectedIndexChanged(object sender, EventArgs e) {
			getSetting(((Control)sender).Name.Substring(3));
		}

		/// <summary>
		/// Same path again. The stripped name must match a getSetting case to have any effect.
		/// </summary>
		void cboApplication_SelectedIndexChanged(object sender, EventArgs e) {
			getSetting(((Control)sender).Name.Substring(3));
		}
		
	}
}

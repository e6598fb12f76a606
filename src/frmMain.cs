/*
 * Drives the profile editor in the main settings window for a device with physical keys, soft keys
 * and touch gestures. loadProfile takes one entry of _copyList as currentPD and paints every
 * switch label, command label, slider and the text list from it, and the handlers below then edit
 * currentPD. A key is picked through buttons_Click or actionLabel_Click, which call
 * indicateSelected and openSettingsPanel. Those calls set currentButton and _panelSelected, which
 * setting_Click reads later, so a key must be selected before a setting is applied. Several
 * handlers refuse edits while currentProfile is 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using GartaZa.LanguageResources;
using Microsoft.Win32;

namespace GartaZa
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Shows the profile at position index of _copyList and makes it current. Index 0 is the
		/// built-in standard profile, so its sliders, toggles, scroll choice, delete button and
		/// rename link are disabled, and any other index enables them. The enabled states are set
		/// before the profile is read, so they change even if a later step fails.
		/// </summary>
		private void loadProfile(int index)
		{
			switch (index)
			{
				case 0:
					trbBacklightTimer.Enabled = false;
					trbBackLightIntensity.Enabled = false;
					trbCursorResolution.Enabled = false;
					trbScrollSpeed.Enabled = false;
					trbAcceleration.Enabled = false;
					trbSoftkeysize.Enabled = false;
					trbSlowmodespeed.Enabled = false;
					lblHorizontalScrollActive.Enabled = false;
					lblLefthandActive.Enabled = false;
					lblInvertScrollActive.Enabled = false;
					rbtScrollLeft.Enabled = false;
					rbtScrollRight.Enabled = false;
					rbtScrollOff.Enabled = false;
					break;
				default:
					trbBacklightTimer.Enabled = true;
					trbBackLightIntensity.Enabled = true;
					trbCursorResolution.Enabled = true;
					trbScrollSpeed.Enabled = true;
					trbAcceleration.Enabled = true;
					trbSoftkeysize.Enabled = true;
					trbSlowmodespeed.Enabled = true;
					lblHorizontalScrollActive.Enabled = true;
					lblLefthandActive.Enabled = true;
					lblInvertScrollActive.Enabled = true;
					rbtScrollLeft.Enabled = true;
					rbtScrollRight.Enabled = true;
					rbtScrollOff.Enabled = true;
					break;
			}
			
			// Every later read in this method and every edit handler goes through currentPD, so it
			// must be set before any label is filled.
			currentPD = _copyList[index];
			// Each command label shows the text Configuration returns for the stored command. The
			// switch next to it follows MouseButtons[0] to [3] for the four physical keys, where 1
			// shows on and any other value shows off.
			lblLeftMouseButton.Text = Configuration.Instance.getStringForCommand(currentPD.LeftClick, currentPD);
			if (currentPD.MouseButtons[0] == 1)
			{
				setPanelEnabled(lblLeftMouseButtonActive, true);
			}
			else
			{
				setPanelEnabled(lblLeftMouseButtonActive, false);
			}
			
			lblRightMouseButton.Text = Configuration.Instance.getStringForCommand(currentPD.RightClick, currentPD);
			if (currentPD.MouseButtons[1] == 1)
			{
				setPanelEnabled(lblRightMouseButtonActive, true);
			}
			else
			{
				setPanelEnabled(lblRightMouseButtonActive, false);
			}
			
			lblScrollUpButton.Text = Configuration.Instance.getStringForCommand(currentPD.ScrollUp, currentPD);
			if (currentPD.MouseButtons[2] == 1)
			{
				setPanelEnabled(lblScrollUpButtonActive, true);
			}
			else
			{
				setPanelEnabled(lblScrollUpButtonActive, false);
			}
			
			
			lblScrollDownButton.Text = Configuration.Instance.getStringForCommand(currentPD.ScrollDown, currentPD);
			if (currentPD.MouseButtons[3] == 1)
			{
				setPanelEnabled(lblScrollDownButtonActive, true);
			}
			else
			{
				setPanelEnabled(lblScrollDownButtonActive, false);
			}
			
			// Softkey3 and Softkeys[2] belong to the bottom-right key, and Softkey4 and
			// Softkeys[3] to the bottom-left key, so the labels are filled in that order rather
			// than by screen row.
			lblTopLeftSoftKey.Text = Configuration.Instance.getStringForCommand(currentPD.Softkey1, currentPD);
			if (currentPD.Softkeys[0] == 1)
			{
				setPanelEnabled(lblTopLeftSoftKeyActive, true);
			}
			else
			{
				setPanelEnabled(lblTopLeftSoftKeyActive, false);
			}
			
			lblTopRightSoftKey.Text = Configuration.Instance.getStringForCommand(currentPD.Softkey2, currentPD);
			if (currentPD.Softkeys[1] == 1)
			{
				setPanelEnabled(lblTopRightSoftKeyActive, true);
			}
			else
			{
				setPanelEnabled(lblTopRightSoftKeyActive, false);
			}
			
			lblBottomRightSoftKey.Text = Configuration.Instance.getStringForCommand(currentPD.Softkey3, currentPD);
			if (currentPD.Softkeys[2] == 1)
			{
				setPanelEnabled(lblBottomRightSoftKeyActive, true);
			}
			else
			{
				setPanelEnabled(lblBottomRightSoftKeyActive, false);
			}
			
			lblBottomLeftSoftKey.Text = Configuration.Instance.getStringForCommand(currentPD.Softkey4, currentPD);
			if (currentPD.Softkeys[3] == 1)
			{
				setPanelEnabled(lblBottomLeftSoftKeyActive, true);
			}
			else
			{
				setPanelEnabled(lblBottomLeftSoftKeyActive, false);
			}
			
			// Gesture labels get fixed localized names. The Gestures array is indexed 0 one-finger
			// tap, 1 two-finger tap, 2 tap-tap-hold, 3 zoom, 4 vertical scroll and 5 horizontal
			// scroll, which is not the order the labels are filled in here.
			lblZoomGesture.Text = Strings.zoom;
			if (currentPD.Gestures[3] == 1)
			{
				setPanelEnabled(lblZoomGestureActive, true);
			}
			else
			{
				setPanelEnabled(lblZoomGestureActive, false);
			}
			
			lblVerticalScrollGesture.Text = Strings.verticalScroll;
			if (currentPD.Gestures[4] == 1)
			{
				setPanelEnabled(lblVerticalScrollGestureActive, true);
			}
			else
			{
				setPanelEnabled(lblVerticalScrollGestureActive, false);
			}
			
			lblHorizontalScrollGesture.Text = Strings.horizontalScroll;
			if (currentPD.Gestures[5] == 1)
			{
				setPanelEnabled(lblHorizontalScrollGestureActive, true);
			}
			else
			{
				setPanelEnabled(lblHorizontalScrollGestureActive, false);
			}
			
			lblOneFingerTapGesture.Text = Strings.singleFingerTap;
			if (currentPD.Gestures[0] == 1)
			{
				setPanelEnabled(lblOneFingerTapGestureActive, true);
			}
			else
			{
				setPanelEnabled(lblOneFingerTapGestureActive, false);
			}
			
			lblTwoFingerTapGesture.Text = Strings.twoFingerTap;
			if (currentPD.Gestures[1] == 1)
			{
				setPanelEnabled(lblTwoFingerTapGestureActive, true);
			}
			else
			{
				setPanelEnabled(lblTwoFingerTapGestureActive, false);
			}
			
			lblTapTapHoldGesture.Text = Strings.tapTapHold;
			if (currentPD.Gestures[2] == 1)
			{
				setPanelEnabled(lblTapTapHoldGestureActive, true);
			}
			else
			{
				setPanelEnabled(lblTapTapHoldGestureActive, false);
			}
			
			if (currentPD.HorizontalScroll == 1)
			{
				setPanelEnabled(lblHorizontalScrollActive, true);
			}
			else
			{
				setPanelEnabled(lblHorizontalScrollActive, false);
			}
			
			if (currentPD.LeftHanded == 1)
			{
				setPanelEnabled(lblLefthandActive, true);
			}
			else
			{
				setPanelEnabled(lblLefthandActive, false);
			}
			
			if (currentPD.InvertScroll == 1)
			{
				setPanelEnabled(lblInvertScrollActive, true);
			}
			else
			{
				setPanelEnabled(lblInvertScrollActive, false);
			}
			
			// VerticalScroll values 0, 1 and 2 select off, left and right. Any other value leaves
			// checked whichever radio button the previous profile checked.
			if (currentPD.VerticalScroll == 0)
			{
				rbtScrollOff.Checked = true;
			}
			else if (currentPD.VerticalScroll == 1)
			{
				rbtScrollLeft.Checked = true;
			}
			else if (currentPD.VerticalScroll == 2)
			{
				rbtScrollRight.Checked = true;
			}
			
			// This flag is inverted for display: DisableAllGestures 1 paints the switch off and 0
			// paints it on, so the switch reads as gestures being active.
			if (currentPD.DisableAllGestures == 1)
			{
				setPanelEnabled(lblDeactivateAllGesturesSwitch, false);
			}
			else
			{
				setPanelEnabled(lblDeactivateAllGesturesSwitch, true);
			}
			
			
			// TrackBar.Value throws ArgumentOutOfRangeException when the stored value is outside
			// the bar's Minimum to Maximum range. A profile value out of range therefore stops the
			// load here, after the switches are already painted.
			trbBackLightIntensity.Value = currentPD.BackLightIntensity;
			trbBacklightTimer.Value = currentPD.BackLightTimer;
			trbCursorResolution.Value = currentPD.Sensitivity;
			trbScrollSpeed.Value = currentPD.ScrollVelocity;
			trbAcceleration.Value = currentPD.Acceleration;
			trbSoftkeysize.Value = currentPD.SoftkeySize;
			trbSlowmodespeed.Value = currentPD.SlowmodeFactor;
			
			//load text tooltips
			toolTip.SetToolTip(trbBackLightIntensity, trbBackLightIntensity.Value.ToString());
			// Tooltips show the raw slider number. trbScrollSpeed_Scroll and
			// trbCursorResolution_Scroll refresh their own tooltip while the user drags.
			toolTip.SetToolTip(trbBacklightTimer, trbBacklightTimer.Value.ToString());
			toolTip.SetToolTip(trbCursorResolution, trbCursorResolution.Value.ToString());
			toolTip.SetToolTip(trbScrollSpeed, trbScrollSpeed.Value.ToString());
			toolTip.SetToolTip(trbSoftkeysize, trbSoftkeysize.Value.ToString());
			toolTip.SetToolTip(trbAcceleration, trbAcceleration.Value.ToString());
			toolTip.SetToolTip(trbSlowmodespeed, trbSlowmodespeed.Value.ToString());
			
			//create and populate text combobox
			_textlist = new List<CommandItem>();
			// _textlist is rebuilt on every load, so the combo box is rebound to the three text
			// entries of the new profile. ValueMember Name makes SelectedValue one of text1, text2
			// or text3, while the list shows each item's Description.
			_textlist.Add(new CommandItem("text1", currentPD.Atext1, Configuration.HID_WIN_CMD_TEXT1));
			_textlist.Add(new CommandItem("text2", currentPD.Atext2, Configuration.HID_WIN_CMD_TEXT2));
			_textlist.Add(new CommandItem("text3", currentPD.Atext3, Configuration.HID_WIN_CMD_TEXT3));
			cboTexts.DataSource = _textlist;
			cboTexts.DisplayMember = "Description";
			cboTexts.ValueMember = "Name";
			
			// A new balloon tooltip is created on every profile load, and the previous one is
			// disposed.
			if (lefthandTT != null)
			{
				lefthandTT.Dispose();
			}
			lefthandTT = new ToolTip() {
				UseFading = true,
				UseAnimation = true,
				IsBalloon = true,
				ShowAlways = true,
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500
			};
			lefthandTT.SetToolTip(lblLefthandActive, Strings.lefthandTooltip);
			
			

			// Delete and rename act on the selected profile, so the standard profile at index 0
			// can be neither removed nor renamed from here.
			if (index == 0)
			{
				btnDeleteProfile.Enabled = false;
				lnkChangeName.Enabled = false;
			}
			else
			{
				btnDeleteProfile.Enabled = true;
				lnkChangeName.Enabled = true;
			}
		}

		/// <summary>
		/// Paints a label as a toggle switch with an image, localized on or off text and a Tag of 1
		/// or 0. The Tag uses the same 1/0 encoding as the profile flags, so it can be read back as
		/// the switch state. The label's Enabled property is not touched.
		/// </summary>
		private void setPanelEnabled(Label label, bool choice)
		{
			if (choice)
			{
				label.Image = Properties.Resources.switch_on;
				label.Tag = 1;
				label.Text = Strings.on;
			}
			else
			{
				label.Image = Properties.Resources.switch_off;
				label.Tag = 0;
				label.Text = Strings.off;
			}
		}
		
		/// <summary>
		/// Handles clicks on the key buttons. The control name minus its first three characters is
		/// the key name passed to indicateSelected and openSettingsPanel; for example,
		/// btnLeftMouseButton gives LeftMouseButton.
		/// </summary>
		private void buttons_Click(object sender, EventArgs e)
		{
			if (currentProfile == 0)
			{
				MessageBox.Show(Strings.canNotChangeStandard, Strings.canNotChangeStandardTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			else
			{
				var senderButton = (Button) sender;
				var buttonName = senderButton.Name;
				if (buttonName.Substring(3).Equals("LeftMouseButton"))
				{
					// For the four physical keys the settings are not opened when
					// checkForLeftClicks returns less than 2 and this key's label shows the left
					// mouse button text. For example, with a count of 1 and the left key showing
					// that text, only the warning appears.
					if (checkForLeftClicks() < 2 && lblLeftMouseButton.Text.Equals(Strings.leftMouseButton))
					{
						MessageBox.Show(Strings.removeAllLeftclicks, Strings.removeAllLeftclicks, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}
					else
					{
						indicateSelected(buttonName.Substring(3));
						openSettingsPanel(buttonName.Substring(3));
					}
				}
				else if (buttonName.Substring(3).Equals("RightMouseButton"))
				{
					// The right, scroll-up and scroll-down keys run the same check against the
					// left-click text, because the check concerns the command assigned to the key
					// and not which key it is.
					if (checkForLeftClicks() < 2 && lblRightMouseButton.Text.Equals(Strings.leftMouseButton))
					{
						MessageBox.Show(Strings.removeAllLeftclicks, Strings.removeAllLeftclicks, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}
					else
					{
						indicateSelected(buttonName.Substring(3));
						openSettingsPanel(buttonName.Substring(3));
					}
				}
				else if (buttonName.Substring(3).Equals("ScrollUpButton"))
				{
					if (checkForLeftClicks() < 2 && lblScrollUpButton.Text.Equals(Strings.leftMouseButton))
					{
						MessageBox.Show(Strings.removeAllLeftclicks, Strings.removeAllLeftclicks, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}
					else
					{
						indicateSelected(buttonName.Substring(3));
						openSettingsPanel(buttonName.Substring(3));
					}
				}
				else if (buttonName.Substring(3).Equals("ScrollDownButton"))
				{
					if (checkForLeftClicks() < 2 && lblScrollDownButton.Text.Equals(Strings.leftMouseButton))
					{
						MessageBox.Show(Strings.removeAllLeftclicks, Strings.removeAllLeftclicks, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}
					else
					{
						indicateSelected(buttonName.Substring(3));
						openSettingsPanel(buttonName.Substring(3));
					}
				}
				else
				{
					// Soft keys skip the left-click check and open their settings directly.
					indicateSelected(buttonName.Substring(3));
					openSettingsPanel(buttonName.Substring(3));
				}
			}
		}
		
		/// <summary>
		/// Works like buttons_Click but for the command labels beside each key. The label's own
		/// text is what the left-click check compares, and dropping the lbl prefix gives the key
		/// name, so lblScrollUpButton gives ScrollUpButton.
		/// </summary>
		private void actionLabel_Click(object sender, EventArgs e)
		{
			if (currentProfile == 0)
			{
				MessageBox.Show(Strings.canNotChangeStandard, Strings.canNotChangeStandardTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			else
			{
				var senderLabel = (Label) sender;
				var labelName = senderLabel.Name;
				var actionText = senderLabel.Text;
				if (labelName.Equals("lblLeftMouseButton") || labelName.Equals("lblRightMouseButton") || labelName.Equals("lblScrollUpButton") || labelName.Equals("lblScrollDownButton"))
				{
					if (checkForLeftClicks() < 2 && actionText.Equals(Strings.leftMouseButton))
					{
						MessageBox.Show(Strings.removeAllLeftclicks, Strings.removeAllLeftclicks, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}
					else
					{
						indicateSelected(labelName.Substring(3));
						openSettingsPanel(labelName.Substring(3));
					}
				}
				else
				{
					indicateSelected(labelName.Substring(3));
					openSettingsPanel(labelName.Substring(3));
				}
			}
		}
		
		/// <summary>
		/// Accepts either a key name or a command name. Key names switch the product image and set
		/// currentButton plus the button or soft-key panel, gesture names set currentGesturePanel,
		/// and Macro, MouseButton, Text or KeyCombination replace currentSettingsPanel. The old
		/// settings panel is unhighlighted first and the current one highlighted last. A key name
		/// alone therefore re-highlights the same panel, while a command name moves the highlight.
		/// </summary>
		private void indicateSelected(string selected)
		{
			currentSettingsPanel.BackColor = settingsBackColor;
			switch (selected)
			{
				case "LeftMouseButton":
					picProductImage.Image = Properties.Resources.product_imageNarrow_physicalLeft;
					currentButton = btnLeftMouseButton;
					currentButtonPanel = pnlLeftMouseButton;
					break;
				case "RightMouseButton":
					picProductImage.Image = Properties.Resources.product_imageNarrow_physicalRight;
					currentButton = btnRightMouseButton;
					currentButtonPanel = pnlRightMouseButton;
					break;
				case "ScrollDownButton":
					picProductImage.Image = Properties.Resources.product_imageNarrow_physicalScrollDown;
					currentButton = btnScrollDownButton;
					currentButtonPanel = pnlScrollDownButton;
					break;
				case "ScrollUpButton":
					picProductImage.Image = Properties.Resources.product_imageNarrow_physicalScrollUp;
					currentButton = btnScrollUpButton;
					currentButtonPanel = pnlScrollUpButton;
					break;
				case "TopLeftSoftKey":
					picProductImage.Image = Properties.Resources.product_imageNarrow_softkey_upper_left;
					currentButton = btnTopLeftSoftKey;
					currentSoftKeyPanel = pnlTopLeftSoftKey;
					break;
				case "BottomLeftSoftKey":
					picProductImage.Image = Properties.Resources.product_imageNarrow_softkey_lower_left;
					currentButton = btnBottomLeftSoftKey;
					currentSoftKeyPanel = pnlBottomLeftSoftKey;
					break;
				case "TopRightSoftKey":
					picProductImage.Image = Properties.Resources.product_imageNarrow_softkey_upper_right;
					currentButton = btnTopRightSoftKey;
					currentSoftKeyPanel = pnlTopRightSoftKey;
					break;
				case "BottomRightSoftKey":
					picProductImage.Image = Properties.Resources.product_imageNarrow_softkey_lower_right;
					currentButton = btnBottomRightSoftKey;
					currentSoftKeyPanel = pnlBottomRightSoftKey;
					break;
				case "ZoomGesture":
					currentGesturePanel = pnlZoomGesture;
					break;
				case "VerticalScrollGesture":
					currentGesturePanel = pnlVerticalScrollGesture;
					break;
				case "HorizontalScrollGesture":
					currentGesturePanel = pnlHorizontalScrollGesture;
					break;
				case "OneFingerTapGesture":
					currentGesturePanel = pnlOneFingerTapGesture;
					break;
				case "TwoFingerTapGesture":
					currentGesturePanel = pnlTwoFingerTapGesture;
					break;
				case "TapTapHoldGesture":
					currentGesturePanel = pnlTapTapHoldGesture;
					break;
				case "Macro":
					currentSettingsPanel = pnlMacro;
					break;
				case "MouseButton":
					currentSettingsPanel = pnlMouseButton;
					break;
				case "Text":
					currentSettingsPanel = pnlText;
					break;
				case "KeyCombination":
					currentSettingsPanel = pnlKeyCombination;
					break;
			}
			currentSettingsPanel.BackColor = highlight;
		}
		
		/// <summary>
		/// Stores the key name in _panelSelected for setting_Click and shows pnlSettings in place
		/// of the current menu panel. It then calls indicateSelected with the command stored for
		/// that key, for example currentPD.Softkey1 for TopLeftSoftKey, so the option already in
		/// use is highlighted.
		/// </summary>
		private void openSettingsPanel(string selected)
		{
			
			Console.WriteLine(selected);
			_panelSelected = selected;
			// Soft keys are offered no mouse-button option, so pnlMouseButton is hidden and the
			// other options shift up 50 pixels each. Macro moves from Top-144 to Top-194, Text
			// from Top-94 to Top-144 and KeyCombination from Top-44 to Top-94. A layout is applied
			// only while pnlMouseButton is hidden at the time of the call.
			if (selected.Equals("TopLeftSoftKey") || selected.Equals("TopRightSoftKey") || selected.Equals("BottomLeftSoftKey") || selected.Equals("BottomRightSoftKey"))
			{
				if (!pnlMouseButton.Visible)
				{
					pnlMacro.Location = new Point(pnlSettings.Left - 9, pnlSettings.Top - 194);
					pnlKeyCombination.Location = new Point(pnlSettings.Left - 9, pnlSettings.Top - 94);
					pnlText.Location = new Point(pnlSettings.Left - 9, pnlSettings.Top - 144);
				}
				pnlMouseButton.Visible = false;
			}
			else
			{
				if (!pnlMouseButton.Visible)
				{
					pnlMacro.Location = new Point(pnlSettings.Left - 9, pnlSettings.Top - 144);
					pnlKeyCombination.Location = new Point(pnlSettings.Left - 9, pnlSettings.Top - 44);
					pnlText.Location = new Point(pnlSettings.Left - 9, pnlSettings.Top - 94);
				}
				pnlMouseButton.Visible = true;
			}
			// Gesture names have no branch below, so for them only _panelSelected and the panel
			// layout change and pnlSettings stays as it was.
			if (selected.Equals("LeftMouseButton"))
			{
				indicateSelected(currentPD.LeftClick);
				currentControlPanel.Visible = false;
				pnlSettings.Visible = true;
			}
			else if (selected.Equals("RightMouseButton"))
			{
				indicateSelected(currentPD.RightClick);
				currentControlPanel.Visible = false;
				pnlSettings.Visible = true;
			}
			else if (selected.Equals("ScrollUpButton"))
			{
				indicateSelected(currentPD.ScrollUp);
				currentControlPanel.Visible = false;
				pnlSettings.Visible = true;
			}
			else if (selected.Equals("ScrollDownButton"))
			{
				indicateSelected(currentPD.ScrollDown);
				currentControlPanel.Visible = false;
				pnlSettings.Visible = true;
			}
			else if (selected.Equals("TopLeftSoftKey"))
			{
				indicateSelected(currentPD.Softkey1);
				currentControlPanel.Visible = false;
				pnlSettings.Visible = true;
			}
			else if (selected.Equals("BottomLeftSoftKey"))
			{
				indicateSelected(currentPD.Softkey4);
				currentControlPanel.Visible = false;
				pnlSettings.Visible = true;
			}
			else if (selected.Equals("TopRightSoftKey"))
			{
				indicateSelected(currentPD.Softkey2);
				currentControlPanel.Visible = false;
				pnlSettings.Visible = true;
			}
			else if (selected.Equals("BottomRightSoftKey"))
			{
				indicateSelected(currentPD.Softkey3);
				currentControlPanel.Visible = false;
				pnlSettings.Visible = true;
			}
		}
		
		/// <summary>
		/// Goes back from pnlSettings to the menu panel that was open and restores that panel's
		/// overview image. A panel name not listed keeps the current image.
		/// </summary>
		private void closeSettingsButton_Click(object sender, EventArgs e)
		{
			pnlSettings.Visible = false;
			currentControlPanel.Visible = true;
			switch (currentControlPanel.Name)
			{
				case "pnlButtons":
					picProductImage.Image = Properties.Resources.product_imageNarrow_physicalOverview;
					break;
				case "pnlSoftKeys":
					picProductImage.Image = Properties.Resources.product_imageNarrow_softkeyOverview;
					break;
				case "pnlGestures":
					picProductImage.Image = Properties.Resources.product_imageNarrow_touch;
					break;
				case "pnlAdvanced":
					picProductImage.Image = Properties.Resources.product_imageNarrow;
					break;
			}
		}
		
		/// <summary>
		/// Index 0 selects Swedish and index 1 English as the current thread's UI culture, which a
		/// ResourceManager uses by default for lookups. Other indices keep the old culture, and
		/// updateGeneralUILanguage repaints the texts in either case.
		/// </summary>
		private void languageDropDownList_SelectedIndexChanged(object sender, EventArgs e)
		{
			
			switch (((ComboBox) sender).SelectedIndex)
			{
				case 0:
					Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("sv");
					break;
				
				case 1:
					Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
					break;
			}
			updateGeneralUILanguage();
		}
		
		/// <summary>
		/// In the standard profile, dragging this slider shows a warning instead of storing
		/// anything. Otherwise the new value goes into currentPD.ScrollVelocity and the tooltip.
		/// </summary>
		private void trbScrollSpeed_Scroll(object sender, EventArgs e)
		{
			if (currentProfile == 0)
			{
				MessageBox.Show(Strings.canNotChangeStandard, Strings.canNotChangeStandardTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			else
			{
				toolTip.SetToolTip(trbScrollSpeed, trbScrollSpeed.Value.ToString());
				currentPD.ScrollVelocity = trbScrollSpeed.Value;
			}
		}
		
		/// <summary>
		/// Follows the same rule as the scroll-speed slider but stores into currentPD.Sensitivity.
		/// </summary>
		private void trbCursorResolution_Scroll(object sender, EventArgs e)
		{
			if (currentProfile == 0)
			{
				MessageBox.Show(Strings.canNotChangeStandard, Strings.canNotChangeStandardTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			else
			{
				toolTip.SetToolTip(trbCursorResolution, trbCursorResolution.Value.ToString());
				currentPD.Sensitivity = trbCursorResolution.Value;
			}
		}
		
		/// <summary>
		/// Switches the left-hand menu: closes pnlSettings, moves the highlight from the previous
		/// menu label to the clicked one and shows its control panel with a matching image.
		/// Advanced shows no image. A label name not in the switch re-shows the previous control
		/// panel.
		/// </summary>
		private void menuLabels_Click(object sender, EventArgs e)
		{
			pnlSettings.Visible = false;
			picProductImage.Image = Properties.Resources.product_imageNarrow;
			currentMenuLabel.BackColor = Color.Transparent;
			currentControlPanel.Visible = false;
			currentMenuLabel = (Label) sender;
			currentMenuLabel.BackColor = highlight;
			switch (currentMenuLabel.Name)
			{
				case "lblButtons":
					currentControlPanel = pnlButtons;
					picProductImage.Image = Properties.Resources.product_imageNarrow_physicalOverview;
					break;
				case "lblSoftKeys":
					currentControlPanel = pnlSoftKeys;
					picProductImage.Image = Properties.Resources.product_imageNarrow_softkeyOverview;
					break;
				case "lblGestures":
					picProductImage.Image = Properties.Resources.product_imageNarrow_touch;
					currentControlPanel = pnlGestures;
					break;
				case "lblAdvanced":
					picProductImage.Image = null;
					currentControlPanel = pnlAdvanced;
					break;
			}
			currentControlPanel.Visible = true;
		}
		
		/// <summary>
		/// Asks for a new single-line name. On OK it writes the name into the profile combo entry
		/// at the selected index and into currentPD.Name; on Cancel both stay unchanged. The dialog
		/// is disposed explicitly because a form shown with ShowDialog is not disposed when it
		/// closes.
		/// </summary>
		private void lnkChangeName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			frmEnterText changeTextForm = new frmEnterText();
			changeTextForm.setUITexts(Strings.newProfileName, Strings.ok, Strings.cancel);
			changeTextForm.LongText = false;
			
			if (changeTextForm.ShowDialog(this).Equals(DialogResult.OK))
			{
				cboProfileName.Items[cboProfileName.SelectedIndex] = changeTextForm.getTextInput();
				currentPD.Name = changeTextForm.getTextInput();
			}
			changeTextForm.Dispose();
		}
		
		/// <summary>
		/// Applies one of the four setting options to the key picked earlier, taking the option
		/// from the control name minus its first three characters, so pnlMacro gives Macro. It
		/// relies on the currentButton and _panelSelected values set by a prior indicateSelected
		/// and openSettingsPanel call.
		/// </summary>
		private void setting_Click(object sender, EventArgs e)
		{
			string name = ((Control) sender).Name.Substring(3);
			switch (name)
			{
				case "Macro":
					indicateSelectedSetting(pnlMacro);
					getSetting("Macro");
					break;
				case "MouseButton":
					indicateSelectedSetting(pnlMouseButton);
					getSetting("MouseButton");
					break;
				case "Text":
					indicateSelectedSetting(pnlText);
					getSetting("Text");
					break;
				case "KeyCombination":
					indicateSelectedSetting(pnlKeyCombination);
					getSetting("KeyCombination");
					// Only KeyCombination opens the keyboard dialog, which receives the key's
					// button name. On OK the combination is stored for that key and the settings
					// panel closes; on Cancel the dialog is only disposed and the panel stays
					// open.
					frmKeyboard keyboard = new frmKeyboard(currentButton.Name);
					if (keyboard.ShowDialog(this).Equals(DialogResult.OK))
					{
						Console.WriteLine(keyboard.SelectedKeys + " till " + currentButton.Name);
						keyboard.Dispose();
						switch (currentButton.Name)
						{
							// Each key owns a key-combination slot 1 to 8 and a command
							// HID_WIN_CMD_KEYC1 to HID_WIN_CMD_KEYC8; soft keys use slots 5 to 8 in
							// clockwise order, matching Softkey1 to Softkey4.
							case "btnLeftMouseButton":
								// Each slot stores three parts: the combination text, the key code
								// that getCodeForString returns for the lowercased main key, and
								// the modifier from getModifierForString cast to a byte.
								// setSettingForKey then records the slot's command for
								// _panelSelected.
								currentPD.KeyCombination1 = keyboard.SelectedKeys;
								currentPD.KeyCombinationKey1 = getCodeForString(keyboard._selectedKey.ToLower());
								currentPD.KeyCombinationModifier1 = (byte) getModifierForString(keyboard.SelectedKeys);
								setSettingForKey(_panelSelected, keyboard.SelectedKeys, Configuration.HID_WIN_CMD_KEYC1);
								break;
							case "btnRightMouseButton":
								currentPD.KeyCombination2 = keyboard.SelectedKeys;
								currentPD.KeyCombinationKey2 = getCodeForString(keyboard._selectedKey.ToLower());
								currentPD.KeyCombinationModifier2 = (byte) getModifierForString(keyboard.SelectedKeys);
								setSettingForKey(_panelSelected, keyboard.SelectedKeys, Configuration.HID_WIN_CMD_KEYC2);
								break;
							case "btnScrollUpButton":
								currentPD.KeyCombination3 = keyboard.SelectedKeys;
								currentPD.KeyCombinationKey3 = getCodeForString(keyboard._selectedKey.ToLower());
								currentPD.KeyCombinationModifier3 = (byte) getModifierForString(keyboard.SelectedKeys);
								setSettingForKey(_panelSelected, keyboard.SelectedKeys, Configuration.HID_WIN_CMD_KEYC3);
								break;
							case "btnScrollDownButton":
								currentPD.KeyCombination4 = keyboard.SelectedKeys;
								currentPD.KeyCombinationKey4 = getCodeForString(keyboard._selectedKey.ToLower());
								currentPD.KeyCombinationModifier4 = (byte) getModifierForString(keyboard.SelectedKeys);
								setSettingForKey(_panelSelected, keyboard.SelectedKeys, Configuration.HID_WIN_CMD_KEYC4);
								break;
							case "btnTopLeftSoftKey":
								currentPD.KeyCombination5 = keyboard.SelectedKeys;
								currentPD.KeyCombinationKey5 = getCodeForString(keyboard._selectedKey.ToLower());
								currentPD.KeyCombinationModifier5 = (byte) getModifierForString(keyboard.SelectedKeys);
								setSettingForKey(_panelSelected, keyboard.SelectedKeys, Configuration.HID_WIN_CMD_KEYC5);
								break;
							case "btnTopRightSoftKey":
								currentPD.KeyCombination6 = keyboard.SelectedKeys;
								currentPD.KeyCombinationKey6 = getCodeForString(keyboard._selectedKey.ToLower());
								currentPD.KeyCombinationModifier6 = (byte) getModifierForString(keyboard.SelectedKeys);
								setSettingForKey(_panelSelected, keyboard.SelectedKeys, Configuration.HID_WIN_CMD_KEYC6);
								break;
							case "btnBottomRightSoftKey":
								currentPD.KeyCombination7 = keyboard.SelectedKeys;
								currentPD.KeyCombinationKey7 = getCodeForString(keyboard._selectedKey.ToLower());
								currentPD.KeyCombinationModifier7 = (byte) getModifierForString(keyboard.SelectedKeys);
								setSettingForKey(_panelSelected, keyboard.SelectedKeys, Configuration.HID_WIN_CMD_KEYC7);
								break;
							case "btnBottomLeftSoftKey":
								currentPD.KeyCombination8 = keyboard.SelectedKeys;
								currentPD.KeyCombinationKey8 = getCodeForString(keyboard._selectedKey.ToLower());
								currentPD.KeyCombinationModifier8 = (byte) getModifierForString(keyboard.SelectedKeys);
								setSettingForKey(_panelSelected, keyboard.SelectedKeys, Configuration.HID_WIN_CMD_KEYC8);
								break;
						}
						// After a combination is stored the view returns to the menu panel, as
						// closeSettingsButton_Click does, but the overview image is not restored.
						pnlSettings.Visible = false;
						currentControlPanel.Visible = true;
					}
					else
					{
						keyboard.Dispose();
					}
					break;
			}
		}
		
		/// <summary>
		/// Moves the settings highlight. The old panel gets settingsBackColor back before
		/// currentSettingsPanel is replaced and highlighted, in the same order indicateSelected
		/// uses.
		/// </summary>
		private void indicateSelectedSetting(Panel selected)
		{
			currentSettingsPanel.BackColor = settingsBackColor;
			currentSettingsPanel = selected;
			currentSettingsPanel.BackColor = highlight;
		}
	}
}

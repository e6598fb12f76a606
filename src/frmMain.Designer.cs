namespace GartaZa
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Resources;
    using Microsoft.Win32;
    using System.ComponentModel;
    using System.Drawing;
    
    public partial class frmMain : Form
    {
        UsbHandler usbHandler;
        private bool lockSync = false;
        Control currentButton = new Button();
        Control currentButtonPanel = new Panel();
        Control currentSoftKeyPanel = new Panel();
        Control currentGesturePanel = new Panel();
        Control currentSettingsPanel = new Panel();
        Control currentMenuLabel = new Label();
        Control currentControlPanel = new Panel();
        private int currentProfile = 0;
        private ProfileData currentPD;
        private SavedData savedData = new SavedData();
        private IFirmwareUpdate firmwareUpdate = new FirmwareUpdate();

        private List<CommandItem> _textlist;
        private ToolTip lefthandTT;
        private System.Timers.Timer syncTimer;
        private System.Timers.Timer connectionTimer;
        private System.Timers.Timer restoreDefaultTimer;
        private string _panelSelected;
        private List<ProfileData> _copyList;
        // DEFAULT COLORS
        Color highlight = Color.FromArgb(255, 0, 135, 138);
        Color settingsBackColor = Color.FromArgb(255, 255, 255, 255);
        Color lightGrayColor = Color.FromArgb(255, 222, 222, 222);
        Color menuBackColor = Color.FromArgb(255, 47, 61, 63);
        Color menuTextColor = Color.FromArgb(255, 245, 245, 245);

        private IContainer components;
        private ComboBox cboProfileName;
        private LinkLabel lnkChangeName;
        private Button btnSync;
        private Label lblAdvanced;
        private Label lblButtons;
        private Label lblSoftKeys;
        private Label lblGestures;
        private Button btnLeftMouseButton;
        private Label lblLeftMouseButton;
        private Button btnScrollDownButton;
        private Label lblScrollDownButton;
        private Button btnTopLeftSoftKey;
        private Button btnBottomLeftSoftKey;
        private Button btnTopRightSoftKey;
        private Button btnBottomRightSoftKey;
        private Label lblTopLeftSoftKey;
        private Label lblBottomLeftSoftKey;
        private Label lblTopRightSoftKey;
        private Label lblBottomRightSoftKey;
        private Button btnCloseSettings;
        private Panel pnlButtons;
        private Panel pnlSettings;
        private ComboBox cboLanguage;
        private Button btnRestoreDefault;
        private ToolTip toolTip;
        private Panel pnlMenu;
        private Panel pnlSoftKeys;
        private Label lblZoomGesture;
        private Label lblVerticalScrollGesture;
        private Label lblTwoFingerTapGesture;
        private Button btnVerticalScrollGesture;
        private Label lblHorizontalScrollGesture;
        private Button btnHorizontalScrollGesture;
        private Label lblOneFingerTapGesture;
        private Button btnOneFingerTapGesture;
        private Button btnZoomGesture;
        private Button btnTwoFingerTapGesture;
        private Panel pnlGestures;
        private Label lblLeftMouseButtonActive;
        private Label lblScrollDownButtonActive;
        private Label lblBottomRightSoftKeyActive;
        private Label lblTopRightSoftKeyActive;
        private Label lblBottomLeftSoftKeyActive;
        private Label lblTopLeftSoftKeyActive;
        private Label lblTwoFingerTapGestureActive;
        private Label lblOneFingerTapGestureActive;
        private Label lblHorizontalScrollGestureActive;
        private Label lblVerticalScrollGestureActive;
        private Label lblZoomGestureActive;
        private Panel pnlTwoFingerTapGesture;
        private Panel pnlOneFingerTapGesture;
        private Panel pnlHorizontalScrollGesture;
        private Panel pnlVerticalScrollGesture;
        private Panel pnlZoomGesture;
        private Panel pnlLeftMouseButton;
        private Panel pnlScrollDownButton;
        private Panel pnlTopLeftSoftKey;
        private Panel pnlBottomLeftSoftKey;
        private Panel pnlTopRightSoftKey;
        private Panel pnlBottomRightSoftKey;
        private ComboBox cboMacro;
        private Label lblText;
        private Label lblKeyCombination;
        private Panel pnlKeyCombination;
        private Panel pnlMacro;
        private Label lblMacro;
        private Panel pnlText;
        private Panel pnlMouseButton;
        private ComboBox cboMouseButton;
        private Label lblMouseButton;
        private Label lblDeactivateAllGestures;
        private Label lblDeactivateAllGesturesSwitch;
        private Panel pnlTapTapHoldGesture;
        private Label lblTapTapHoldGestureActive;
        private Button btnTapTapHoldGesture;
        private Label lblTapTapHoldGesture;
        private Button btnAddProfile;
        private Button btnDeleteProfile;
        private PictureBox picProductImage;
        private Panel pnlContent;
        private Panel pnlScrollUpButton;
        private Label lblScrollUpButtonActive;
        private Button btnScrollUpButton;
        private Label lblScrollUpButton;
        private Panel pnlRightMouseButton;
        private Label lblRightMouseButtonActive;
        private Button btnRightMouseButton;
        private Label lblRightMouseButton;
        private ComboBox cboTexts;
        private Label lblProfile;
        private Panel pnlAdvanced;
        private Label lblLefthandActive;
        private Label lblLefthandMode;
        private RadioButton rbtScrollOff;
        private RadioButton rbtScrollRight;
        private RadioButton rbtScrollLeft;
        private Label lblVerticalScroll;
        private Label lblBackLightIntensity;
        private Label lblBacklightTimer;
        private TrackBar trbBackLightIntensity;
        private TrackBar trbBacklightTimer;
        private Label lblBacklightTimerSec;
        private Label lblPointerResolution;
        private TrackBar trbCursorResolution;
        private Label lblScrollResolution;
        private TrackBar trbScrollSpeed;
        private PictureBox pictureBox1;
        private Label lblHorizontalScrollActive;
        private Label lblHorizontalScroll;
        private Label lblVersion;
        private Label lblInvertScrollActive;
        private Label lblInvertScroll;
        private PictureBox picMain;
        private Label lblAcceleration;
        private TrackBar trbAcceleration;
        private Label lblSoftkeysize;
        private TrackBar trbSoftkeysize;
        private Label label1;
        private Label label2;
        private Label lblSlowmodeSpeed;
        private TrackBar trbSlowmodespeed;
        private Label label3;

        public frmMain()
        {
            SerializeUtility serUtil = new SerializeUtility();

            bool dfuModeFound = true;

            try{
                firmwareUpdate.OpenDFU_Device();

            }catch (Exception) {
                dfuModeFound = false;
            }
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(OnProcessExit);
            InitializeComponent();
            
            // Se top om man behöver byta språk automatiskt vid start.
            if(System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.Equals("sv"))
            {
                loadLanguageList(0);
            }
            else
            {
                loadLanguageList(1);
            }
            setUIColors();

            ProfileData defaultProfile; 
            try
            {
                string stringOfXmlData = serUtil.ReadFromFile(Application.UserAppDataPath + "\\data.xml");
                savedData = serUtil.DeSerialize<SavedData>(stringOfXmlData);
                _copyList = savedData.savedList;
            }
            catch (System.IO.FileNotFoundException) {
                savedData = new SavedData();
                _copyList = new List<ProfileData>();
            }

            defaultProfile = new ProfileData();
            defaultProfile.Name = "- " + LanguageResources.Strings.defaultProfile+" -";
            _copyList.Insert(0, defaultProfile);

            initUSBCommunication();

            if (dfuModeFound) {
                frmFoundDfu dfu = new frmFoundDfu();
                dfu.setUsbhandler(usbHandler);
                dfu.ShowDialog(this);
            }
            
            // Init variables
            currentPD = _copyList[savedData.lastProfileUsed];
            setComboboxValues();

            // Set default combobox selection
            cboMacro.SelectedIndex = 0;
            cboMouseButton.SelectedIndex = 0;

            // Set current control to show/hide
            currentControlPanel = pnlButtons;
            currentButtonPanel = pnlLeftMouseButton;
            currentSoftKeyPanel = pnlTopLeftSoftKey;
            currentGesturePanel = pnlOneFingerTapGesture;
            currentButton = btnLeftMouseButton;

            // Get all available profile names, load defaultdata with name.
            menuLabels_Click(lblGestures, new EventArgs());
            loadProfileList();
            loadProfile(savedData.lastProfileUsed);
            
            currentProfile = savedData.lastProfileUsed;
            cboProfileName.SelectedIndex = savedData.lastProfileUsed;


            
            // Version label
            lblVersion.Text = "V. " + Application.ProductVersion;
        }

        private void loadLanguageList(int selectedIndex) {
            cboLanguage.Items.Add(LanguageResources.Strings.swedish);
            cboLanguage.Items.Add(LanguageResources.Strings.english);
            
            cboLanguage.SelectedIndex = selectedIndex;
        }

        private void setUIColors()
        {
            this.BackColor = menuBackColor;
            pnlMenu.BackColor = menuBackColor;
            lnkChangeName.LinkColor = menuTextColor;
            lblProfile.ForeColor = menuTextColor;

            pnlContent.BackColor = settingsBackColor;

            pnlButtons.BackColor = settingsBackColor;
            lblButtons.ForeColor = menuTextColor;

            pnlLeftMouseButton.BackColor = settingsBackColor;
            pnlRightMouseButton.BackColor = settingsBackColor;
            pnlScrollDownButton.BackColor = settingsBackColor;

            pnlSoftKeys.BackColor = settingsBackColor;
            lblSoftKeys.ForeColor = menuTextColor;

            pnlTopLeftSoftKey.BackColor = settingsBackColor;
            pnlBottomLeftSoftKey.BackColor = settingsBackColor;
            pnlTopRightSoftKey.BackColor = settingsBackColor;
            pnlBottomRightSoftKey.BackColor = settingsBackColor;

            pnlGestures.BackColor = settingsBackColor;
            lblGestures.ForeColor = menuTextColor;
            lblVersion.ForeColor = menuTextColor;

            pnlOneFingerTapGesture.BackColor = settingsBackColor;
            pnlTwoFingerTapGesture.BackColor = settingsBackColor;
            pnlTapTapHoldGesture.BackColor = settingsBackColor;
            pnlZoomGesture.BackColor = settingsBackColor;
            pnlHorizontalScrollGesture.BackColor = settingsBackColor;
            pnlVerticalScrollGesture.BackColor = settingsBackColor;
            
            pnlAdvanced.BackColor = settingsBackColor;
            lblAdvanced.ForeColor = menuTextColor;

            pnlSettings.BackColor = settingsBackColor;
        }

        void OnProcessExit(object sender, EventArgs e)
        {
            _copyList.RemoveAt(0);
            savedData.savedList = _copyList;
            savedData.lastProfileUsed = currentProfile;
            SerializeUtility serUtil = new SerializeUtility();
            string stringOfXmlData = serUtil.Serialize<SavedData>(savedData);
            serUtil.SaveToFile(Application.UserAppDataPath + "\\data.xml", stringOfXmlData);
        }

        private void initUSBCommunication()
        {
            // USB Variables
            usbHandler = new UsbHandler();
            usbHandler.OpenDevice();

            if (usbHandler.devInfo != null) {
                string version = usbHandler.devInfo.Version.ToString("X");
                if ("310" != version)
                {
                    FirmwareMismatchPopup firmwarePopup = new FirmwareMismatchPopup();
                    DialogResult dialogResult = firmwarePopup.ShowDialog(this);
                    if (dialogResult.Equals(DialogResult.OK))
                    {
                        btnSync.Enabled = true;
                        lockSync = false;   
                    }
                    else if (dialogResult.Equals(DialogResult.Cancel))
                    {
                        btnSync.Enabled = false;               
                        lockSync = true;
                    }

                    firmwarePopup.Dispose();
                }
            }

            connectionTimer = new System.Timers.Timer();
            connectionTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            connectionTimer.Interval = 3000; // 3 sekunder
            connectionTimer.Enabled = true;
        }


        public void updateBtnSync(bool choice)
        {
            try
            {

                MethodInvoker inv = delegate {
                    btnSync.Enabled = choice;
                    if (choice)
                    {
                        btnSync.BackColor = SystemColors.Control; // color of button when active
                    }
                    else
                    {
                        btnSync.BackColor = Color.FromArgb(255, 200, 200, 200); // color of button when deactiv.
                    }
                };

                this.Invoke(inv);
                
            }
            catch(Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }

        private void OnMessageSent(Object source, System.Timers.ElapsedEventArgs e)
        {
            syncTimer.Enabled = false;
            updateBtnSync(true);
        }

        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            usbHandler.OpenDevice();
            if (usbHandler.connected)
            {

                if (!lockSync)
                {
                    updateBtnSync(true);
                }
            }
            else
            {
                updateBtnSync(false);
            }
        }

        private void OnRestoreDefault(Object source, System.Timers.ElapsedEventArgs e)
        {
            restoreDefaultTimer.Enabled = false;
            MethodInvoker inv = delegate
            {
                btnRestoreDefault.BackColor = SystemColors.Control;
                btnRestoreDefault.Enabled = true;
            };

            this.Invoke(inv);
        }

        private void setComboboxValues()
        {
          
            ResourceManager rm = new ResourceManager(typeof(GartaZa.LanguageResources.Strings));
            List<CommandItem> saveCommandList = new List<CommandItem>();

            CommandItem item = new CommandItem("macroCopy", rm.GetString("macroCopy"), USB_Commands.COMMAND_MACRO_COPY);
            saveCommandList.Add(item);
            item = new CommandItem("macroPaste", rm.GetString("macroPaste"), USB_Commands.COMMAND_MACRO_PASTE);
            saveCommandList.Add(item);
            item = new CommandItem("zoomIn", rm.GetString("zoomIn"), USB_Commands.COMMAND_MACRO_ZOOM_IN);
            saveCommandList.Add(item);
            item = new CommandItem("zoomOut", rm.GetString("zoomOut"), USB_Commands.COMMAND_MACRO_ZOOM_OUT);
            saveCommandList.Add(item);
            item = new CommandItem("previousWebPage", rm.GetString("previousWebPage"), USB_Commands.COMMAND_MACRO_WEBBACK_LEFT_ARROW);
            saveCommandList.Add(item);
            item = new CommandItem("nextWebPage", rm.GetString("nextWebPage"), USB_Commands.COMMAND_MACRO_WEBPAGE_RIGHT_ARROW);
            saveCommandList.Add(item);
            item = new CommandItem("doubleLeftClick", rm.GetString("doubleLeftClick"), USB_Commands.COMMAND_DOUBLE_LMB_CLICK);
            saveCommandList.Add(item);
            item = new CommandItem("slowMode", rm.GetString("slowmode"), USB_Commands.COMMAND_SLOW_MODE);
            saveCommandList.Add(item);
            item = new CommandItem("activityView", rm.GetString("activityView"), USB_Commands.COMMAND_MACRO_ACTIVITY_VIEW);
            saveCommandList.Add(item);
            item = new CommandItem("lockMouse", rm.GetString("lockMouseArea"), USB_Commands.COMMAND_MACRO_LOCK_AREA);
            saveCommandList.Add(item);
            item = new CommandItem("calculator", rm.GetString("calculator"), USB_Commands.COMMAND_MACRO_CALCULATOR);
            saveCommandList.Add(item);
            this.cboMacro.DataSource = saveCommandList;
            this.cboMacro.DisplayMember = "Description";
            this.cboMacro.ValueMember = "Name";

            saveCommandList = new List<CommandItem>();
            item = new CommandItem("leftMouseButton", rm.GetString("leftMouseButton"), USB_Commands.COMMAND_BUTTON_LMB_CLICK);
            saveCommandList.Add(item);
            item = new CommandItem("rightMouseButton", rm.GetString("rightMouseButton"), USB_Commands.COMMAND_BUTTON_RMB_CLICK);
            saveCommandList.Add(item);
            item = new CommandItem("scrollUp", rm.GetString("scrollUp"), USB_Commands.COMMAND_BUTTON_SCROLL_UP);
            saveCommandList.Add(item);
            item = new CommandItem("scrollDown", rm.GetString("scrollDown"), USB_Commands.COMMAND_BUTTON_SCROLL_DOWN);
            saveCommandList.Add(item);
            item = new CommandItem("autoScroll", rm.GetString("autoScroll"), USB_Commands.COMMAND_MACRO_MOUSEMACRO_AUTOSCROLL);
            saveCommandList.Add(item);
            item = new CommandItem("fourthMouseButton", rm.GetString("fourthMouseButton"), USB_Commands.COMMAND_MACRO_MOUSEMACRO_4THB);
            saveCommandList.Add(item);
            item = new CommandItem("fifthMouseButton", rm.GetString("fifthMouseButton"), USB_Commands.COMMAND_MACRO_MOUSEMACRO_5THB);
            saveCommandList.Add(item);
            item = new CommandItem("clickLock", rm.GetString("clickLock"), USB_Commands.COMMAND_MACRO_CLICKLOCK);
            saveCommandList.Add(item);
            this.cboMouseButton.DataSource = saveCommandList;
            this.cboMouseButton.DisplayMember = "Description";
            this.cboMouseButton.ValueMember = "Name";

            #region Text
            _textlist = new List<CommandItem>();

            item = new CommandItem("text1", currentPD.Text1, USB_Commands.COMMAND_TEXT1);
            _textlist.Add(item);
            item = new CommandItem("text2", currentPD.Text2, USB_Commands.COMMAND_TEXT2);
            _textlist.Add(item);
            item = new CommandItem("text3", currentPD.Text3, USB_Commands.COMMAND_TEXT3);
            _textlist.Add(item);
            
            this.cboTexts.DataSource = _textlist;  
            this.cboTexts.DisplayMember = "Description";
            this.cboTexts.ValueMember = "Name"; 
            #endregion
        }

        private void updateGeneralUILanguage()
        {
            btnRestoreDefault.Text = LanguageResources.Strings.restoreDefault;
            btnSync.Text = LanguageResources.Strings.sync;
            btnCloseSettings.Text = LanguageResources.Strings.close;
            lblProfile.Text = LanguageResources.Strings.profile;
            lblAdvanced.Text = LanguageResources.Strings.advanced;
            lblButtons.Text = LanguageResources.Strings.buttons;
            lblGestures.Text = LanguageResources.Strings.touchPad;
            lblSoftKeys.Text = LanguageResources.Strings.softKeys;
            lblPointerResolution.Text = LanguageResources.Strings.cursorResolution;
            lblScrollResolution.Text = LanguageResources.Strings.scrollResolution;
            lblInvertScroll.Text = LanguageResources.Strings.invertScroll;
            lblDeactivateAllGestures.Text = LanguageResources.Strings.deactivateAll;
            lblHorizontalScroll.Text = LanguageResources.Strings.horizontalScroll;
            lblLefthandMode.Text = LanguageResources.Strings.leftHanded;
            lblSoftkeysize.Text = LanguageResources.Strings.softkeysize;
            lblAcceleration.Text = LanguageResources.Strings.acceleration;
            lblSlowmodeSpeed.Text = LanguageResources.Strings.slowmode;
            lblVerticalScroll.Text = LanguageResources.Strings.verticalScroll;
            lblKeyCombination.Text = LanguageResources.Strings.keyCombination + ":";
            lblText.Text = LanguageResources.Strings.text + ":";
            lblMacro.Text = LanguageResources.Strings.macro;
            lblMouseButton.Text = LanguageResources.Strings.mouseButton;
            lblBackLightIntensity.Text = LanguageResources.Strings.backlightIntensity;
            rbtScrollLeft.Text = LanguageResources.Strings.left;
            rbtScrollRight.Text = LanguageResources.Strings.right;
            rbtScrollOff.Text = LanguageResources.Strings.off;
            lnkChangeName.Text = LanguageResources.Strings.changeName;
            lblBacklightTimer.Text = LanguageResources.Strings.turnOffBacklightAfter;
            lblBacklightTimerSec.Text = LanguageResources.Strings.secondsOfInactivity;
        }

        private void loadProfileList()
        {
            int index = cboProfileName.SelectedIndex;
            if (this.cboProfileName.Items.Count > 0){
                this.cboProfileName.Items.Clear();
            }

            foreach (ProfileData item in _copyList)
            {
                cboProfileName.Items.Add(item.Name);  
            }

            if (index > -1)
            {
                this.cboProfileName.SelectedIndex = index;
            }
            
        }

        private void saveOnOffStates()
        {
            int.TryParse(lblLeftMouseButtonActive.Tag.ToString(), out currentPD.MouseButtons[0]);
            int.TryParse(lblRightMouseButtonActive.Tag.ToString(), out currentPD.MouseButtons[1]);
            int.TryParse(lblScrollUpButtonActive.Tag.ToString(), out currentPD.MouseButtons[2]);
            int.TryParse(lblScrollDownButtonActive.Tag.ToString(), out currentPD.MouseButtons[3]);


            int.TryParse(lblTopLeftSoftKeyActive.Tag.ToString(), out currentPD.Softkeys[0]);
            int.TryParse(lblTopRightSoftKeyActive.Tag.ToString(), out currentPD.Softkeys[1]);
            int.TryParse(lblBottomRightSoftKeyActive.Tag.ToString(), out currentPD.Softkeys[2]);
            int.TryParse(lblBottomLeftSoftKeyActive.Tag.ToString(), out currentPD.Softkeys[3]);
            
            int.TryParse(lblOneFingerTapGestureActive.Tag.ToString(), out currentPD.Gestures[0]);
            int.TryParse(lblTwoFingerTapGestureActive.Tag.ToString(), out currentPD.Gestures[1]);
            int.TryParse(lblTapTapHoldGestureActive.Tag.ToString(), out currentPD.Gestures[2]);
            int.TryParse(lblZoomGestureActive.Tag.ToString(), out currentPD.Gestures[3]);
            int.TryParse(lblVerticalScrollGestureActive.Tag.ToString(), out currentPD.Gestures[4]);
            int.TryParse(lblHorizontalScrollGestureActive.Tag.ToString(), out currentPD.Gestures[5]);  
        }

        private void profileNameDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentPD != null)
            {
                _copyList[currentProfile] = currentPD;
            }

            int index = ((ComboBox)sender).SelectedIndex;
            currentProfile = index;
            if (index > -1)
            {
                loadProfile(index);
            }
        }

    }
}

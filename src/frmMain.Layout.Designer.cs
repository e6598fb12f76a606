namespace GartaZa
{
    public partial class frmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblProfile = new System.Windows.Forms.Label();
            this.cboProfileName = new System.Windows.Forms.ComboBox();
            this.lnkChangeName = new System.Windows.Forms.LinkLabel();
            this.btnAddProfile = new System.Windows.Forms.Button();
            this.btnDeleteProfile = new System.Windows.Forms.Button();
            this.lblButtons = new System.Windows.Forms.Label();
            this.lblSoftKeys = new System.Windows.Forms.Label();
            this.lblGestures = new System.Windows.Forms.Label();
            this.lblAdvanced = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.btnSync = new System.Windows.Forms.Button();
            this.btnRestoreDefault = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlAdvanced = new System.Windows.Forms.Panel();
            this.lblBackLightIntensity = new System.Windows.Forms.Label();
            this.trbBackLightIntensity = new System.Windows.Forms.TrackBar();
            this.lblBacklightTimer = new System.Windows.Forms.Label();
            this.trbBacklightTimer = new System.Windows.Forms.TrackBar();
            this.lblBacklightTimerSec = new System.Windows.Forms.Label();
            this.lblPointerResolution = new System.Windows.Forms.Label();
            this.trbCursorResolution = new System.Windows.Forms.TrackBar();
            this.lblScrollResolution = new System.Windows.Forms.Label();
            this.trbScrollSpeed = new System.Windows.Forms.TrackBar();
            this.lblAcceleration = new System.Windows.Forms.Label();
            this.trbAcceleration = new System.Windows.Forms.TrackBar();
            this.lblSoftkeysize = new System.Windows.Forms.Label();
            this.trbSoftkeysize = new System.Windows.Forms.TrackBar();
            this.lblSlowmodeSpeed = new System.Windows.Forms.Label();
            this.trbSlowmodespeed = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLefthandMode = new System.Windows.Forms.Label();
            this.lblLefthandActive = new System.Windows.Forms.Label();
            this.lblHorizontalScroll = new System.Windows.Forms.Label();
            this.lblHorizontalScrollActive = new System.Windows.Forms.Label();
            this.lblInvertScroll = new System.Windows.Forms.Label();
            this.lblInvertScrollActive = new System.Windows.Forms.Label();
            this.lblVerticalScroll = new System.Windows.Forms.Label();
            this.rbtScrollOff = new System.Windows.Forms.RadioButton();
            this.rbtScrollLeft = new System.Windows.Forms.RadioButton();
            this.rbtScrollRight = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.pnlMouseButton = new System.Windows.Forms.Panel();
            this.lblMouseButton = new System.Windows.Forms.Label();
            this.cboMouseButton = new System.Windows.Forms.ComboBox();
            this.pnlMacro = new System.Windows.Forms.Panel();
            this.lblMacro = new System.Windows.Forms.Label();
            this.cboMacro = new System.Windows.Forms.ComboBox();
            this.pnlText = new System.Windows.Forms.Panel();
            this.lblText = new System.Windows.Forms.Label();
            this.cboTexts = new System.Windows.Forms.ComboBox();
            this.pnlKeyCombination = new System.Windows.Forms.Panel();
            this.lblKeyCombination = new System.Windows.Forms.Label();
            this.btnCloseSettings = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlLeftMouseButton = new System.Windows.Forms.Panel();
            this.btnLeftMouseButton = new System.Windows.Forms.Button();
            this.lblLeftMouseButton = new System.Windows.Forms.Label();
            this.lblLeftMouseButtonActive = new System.Windows.Forms.Label();
            this.pnlRightMouseButton = new System.Windows.Forms.Panel();
            this.btnRightMouseButton = new System.Windows.Forms.Button();
            this.lblRightMouseButton = new System.Windows.Forms.Label();
            this.lblRightMouseButtonActive = new System.Windows.Forms.Label();
            this.pnlScrollUpButton = new System.Windows.Forms.Panel();
            this.btnScrollUpButton = new System.Windows.Forms.Button();
            this.lblScrollUpButton = new System.Windows.Forms.Label();
            this.lblScrollUpButtonActive = new System.Windows.Forms.Label();
            this.pnlScrollDownButton = new System.Windows.Forms.Panel();
            this.btnScrollDownButton = new System.Windows.Forms.Button();
            this.lblScrollDownButton = new System.Windows.Forms.Label();
            this.lblScrollDownButtonActive = new System.Windows.Forms.Label();
            this.pnlSoftKeys = new System.Windows.Forms.Panel();
            this.pnlTopLeftSoftKey = new System.Windows.Forms.Panel();
            this.btnTopLeftSoftKey = new System.Windows.Forms.Button();
            this.lblTopLeftSoftKey = new System.Windows.Forms.Label();
            this.lblTopLeftSoftKeyActive = new System.Windows.Forms.Label();
            this.pnlTopRightSoftKey = new System.Windows.Forms.Panel();
            this.btnTopRightSoftKey = new System.Windows.Forms.Button();
            this.lblTopRightSoftKey = new System.Windows.Forms.Label();
            this.lblTopRightSoftKeyActive = new System.Windows.Forms.Label();
            this.pnlBottomRightSoftKey = new System.Windows.Forms.Panel();
            this.btnBottomRightSoftKey = new System.Windows.Forms.Button();
            this.lblBottomRightSoftKey = new System.Windows.Forms.Label();
            this.lblBottomRightSoftKeyActive = new System.Windows.Forms.Label();
            this.pnlBottomLeftSoftKey = new System.Windows.Forms.Panel();
            this.btnBottomLeftSoftKey = new System.Windows.Forms.Button();
            this.lblBottomLeftSoftKey = new System.Windows.Forms.Label();
            this.lblBottomLeftSoftKeyActive = new System.Windows.Forms.Label();
            this.pnlGestures = new System.Windows.Forms.Panel();
            this.pnlOneFingerTapGesture = new System.Windows.Forms.Panel();
            this.btnOneFingerTapGesture = new System.Windows.Forms.Button();
            this.lblOneFingerTapGesture = new System.Windows.Forms.Label();
            this.lblOneFingerTapGestureActive = new System.Windows.Forms.Label();
            this.pnlTwoFingerTapGesture = new System.Windows.Forms.Panel();
            this.btnTwoFingerTapGesture = new System.Windows.Forms.Button();
            this.lblTwoFingerTapGesture = new System.Windows.Forms.Label();
            this.lblTwoFingerTapGestureActive = new System.Windows.Forms.Label();
            this.pnlTapTapHoldGesture = new System.Windows.Forms.Panel();
            this.btnTapTapHoldGesture = new System.Windows.Forms.Button();
            this.lblTapTapHoldGesture = new System.Windows.Forms.Label();
            this.lblTapTapHoldGestureActive = new System.Windows.Forms.Label();
            this.pnlZoomGesture = new System.Windows.Forms.Panel();
            this.btnZoomGesture = new System.Windows.Forms.Button();
            this.lblZoomGesture = new System.Windows.Forms.Label();
            this.lblZoomGestureActive = new System.Windows.Forms.Label();
            this.pnlVerticalScrollGesture = new System.Windows.Forms.Panel();
            this.btnVerticalScrollGesture = new System.Windows.Forms.Button();
            this.lblVerticalScrollGesture = new System.Windows.Forms.Label();
            this.lblVerticalScrollGestureActive = new System.Windows.Forms.Label();
            this.pnlHorizontalScrollGesture = new System.Windows.Forms.Panel();
            this.btnHorizontalScrollGesture = new System.Windows.Forms.Button();
            this.lblHorizontalScrollGesture = new System.Windows.Forms.Label();
            this.lblHorizontalScrollGestureActive = new System.Windows.Forms.Label();
            this.lblDeactivateAllGestures = new System.Windows.Forms.Label();
            this.lblDeactivateAllGesturesSwitch = new System.Windows.Forms.Label();
            this.picProductImage = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMenu.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlAdvanced.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlMouseButton.SuspendLayout();
            this.pnlMacro.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.pnlKeyCombination.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlLeftMouseButton.SuspendLayout();
            this.pnlRightMouseButton.SuspendLayout();
            this.pnlScrollUpButton.SuspendLayout();
            this.pnlScrollDownButton.SuspendLayout();
            this.pnlSoftKeys.SuspendLayout();
            this.pnlTopLeftSoftKey.SuspendLayout();
            this.pnlTopRightSoftKey.SuspendLayout();
            this.pnlBottomRightSoftKey.SuspendLayout();
            this.pnlBottomLeftSoftKey.SuspendLayout();
            this.pnlGestures.SuspendLayout();
            this.pnlOneFingerTapGesture.SuspendLayout();
            this.pnlTwoFingerTapGesture.SuspendLayout();
            this.pnlTapTapHoldGesture.SuspendLayout();
            this.pnlZoomGesture.SuspendLayout();
            this.pnlVerticalScrollGesture.SuspendLayout();
            this.pnlHorizontalScrollGesture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBackLightIntensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBacklightTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursorResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbScrollSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftkeysize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSlowmodespeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.picMain);
            this.pnlMenu.Controls.Add(this.label1);
            this.pnlMenu.Controls.Add(this.lblProfile);
            this.pnlMenu.Controls.Add(this.cboProfileName);
            this.pnlMenu.Controls.Add(this.lnkChangeName);
            this.pnlMenu.Controls.Add(this.btnAddProfile);
            this.pnlMenu.Controls.Add(this.btnDeleteProfile);
            this.pnlMenu.Controls.Add(this.lblButtons);
            this.pnlMenu.Controls.Add(this.lblSoftKeys);
            this.pnlMenu.Controls.Add(this.lblGestures);
            this.pnlMenu.Controls.Add(this.lblAdvanced);
            this.pnlMenu.Controls.Add(this.label2);
            this.pnlMenu.Controls.Add(this.cboLanguage);
            this.pnlMenu.Controls.Add(this.btnSync);
            this.pnlMenu.Controls.Add(this.btnRestoreDefault);
            this.pnlMenu.Controls.Add(this.lblVersion);
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(200, 620);
            this.pnlMenu.TabIndex = 0;
            // 
            // picMain
            // 
            this.picMain.Location = new System.Drawing.Point(20, 12);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(160, 60);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMain.TabIndex = 0;
            this.picMain.TabStop = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(10, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 2);
            this.label1.TabIndex = 1;
            // 
            // lblProfile
            // 
            this.lblProfile.Location = new System.Drawing.Point(10, 92);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(180, 18);
            this.lblProfile.TabIndex = 2;
            this.lblProfile.Text = "Profile";
            this.lblProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProfileName
            // 
            this.cboProfileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfileName.FormattingEnabled = true;
            this.cboProfileName.Location = new System.Drawing.Point(10, 112);
            this.cboProfileName.Name = "cboProfileName";
            this.cboProfileName.Size = new System.Drawing.Size(180, 21);
            this.cboProfileName.TabIndex = 3;
            this.cboProfileName.SelectedIndexChanged += new System.EventHandler(this.profileNameDropDownList_SelectedIndexChanged);
            // 
            // lnkChangeName
            // 
            this.lnkChangeName.Location = new System.Drawing.Point(10, 142);
            this.lnkChangeName.Name = "lnkChangeName";
            this.lnkChangeName.Size = new System.Drawing.Size(110, 20);
            this.lnkChangeName.TabIndex = 4;
            this.lnkChangeName.TabStop = true;
            this.lnkChangeName.Text = "Change name";
            this.lnkChangeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkChangeName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChangeName_LinkClicked);
            // 
            // btnAddProfile
            // 
            this.btnAddProfile.Location = new System.Drawing.Point(128, 140);
            this.btnAddProfile.Name = "btnAddProfile";
            this.btnAddProfile.Size = new System.Drawing.Size(28, 24);
            this.btnAddProfile.TabIndex = 5;
            this.btnAddProfile.Text = "+";
            this.btnAddProfile.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddProfile.Click += new System.EventHandler(this.btnAddProfile_Click);
            // 
            // btnDeleteProfile
            // 
            this.btnDeleteProfile.Location = new System.Drawing.Point(162, 140);
            this.btnDeleteProfile.Name = "btnDeleteProfile";
            this.btnDeleteProfile.Size = new System.Drawing.Size(28, 24);
            this.btnDeleteProfile.TabIndex = 6;
            this.btnDeleteProfile.Text = "-";
            this.btnDeleteProfile.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
            // 
            // lblButtons
            // 
            this.lblButtons.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButtons.Location = new System.Drawing.Point(0, 180);
            this.lblButtons.Name = "lblButtons";
            this.lblButtons.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblButtons.Size = new System.Drawing.Size(200, 35);
            this.lblButtons.TabIndex = 7;
            this.lblButtons.Text = "Buttons";
            this.lblButtons.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblButtons.Click += new System.EventHandler(this.menuLabels_Click);
            // 
            // lblSoftKeys
            // 
            this.lblSoftKeys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSoftKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftKeys.Location = new System.Drawing.Point(0, 216);
            this.lblSoftKeys.Name = "lblSoftKeys";
            this.lblSoftKeys.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblSoftKeys.Size = new System.Drawing.Size(200, 35);
            this.lblSoftKeys.TabIndex = 8;
            this.lblSoftKeys.Text = "Soft keys";
            this.lblSoftKeys.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSoftKeys.Click += new System.EventHandler(this.menuLabels_Click);
            // 
            // lblGestures
            // 
            this.lblGestures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGestures.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGestures.Location = new System.Drawing.Point(0, 252);
            this.lblGestures.Name = "lblGestures";
            this.lblGestures.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblGestures.Size = new System.Drawing.Size(200, 35);
            this.lblGestures.TabIndex = 9;
            this.lblGestures.Text = "Touchpad";
            this.lblGestures.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGestures.Click += new System.EventHandler(this.menuLabels_Click);
            // 
            // lblAdvanced
            // 
            this.lblAdvanced.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvanced.Location = new System.Drawing.Point(0, 288);
            this.lblAdvanced.Name = "lblAdvanced";
            this.lblAdvanced.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblAdvanced.Size = new System.Drawing.Size(200, 35);
            this.lblAdvanced.TabIndex = 10;
            this.lblAdvanced.Text = "Advanced";
            this.lblAdvanced.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdvanced.Click += new System.EventHandler(this.menuLabels_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(10, 330);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 2);
            this.label2.TabIndex = 11;
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Location = new System.Drawing.Point(10, 470);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(180, 21);
            this.cboLanguage.TabIndex = 12;
            this.cboLanguage.SelectedIndexChanged += new System.EventHandler(this.languageDropDownList_SelectedIndexChanged);
            // 
            // btnSync
            // 
            this.btnSync.Location = new System.Drawing.Point(10, 505);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(180, 30);
            this.btnSync.TabIndex = 13;
            this.btnSync.Text = "Sync";
            this.btnSync.BackColor = System.Drawing.SystemColors.Control;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Location = new System.Drawing.Point(10, 545);
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Size = new System.Drawing.Size(180, 30);
            this.btnRestoreDefault.TabIndex = 14;
            this.btnRestoreDefault.Text = "Restore default";
            this.btnRestoreDefault.BackColor = System.Drawing.SystemColors.Control;
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(10, 590);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(180, 20);
            this.lblVersion.TabIndex = 15;
            this.lblVersion.Text = "V.";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlAdvanced);
            this.pnlContent.Controls.Add(this.pnlSettings);
            this.pnlContent.Controls.Add(this.pnlButtons);
            this.pnlContent.Controls.Add(this.pnlSoftKeys);
            this.pnlContent.Controls.Add(this.pnlGestures);
            this.pnlContent.Controls.Add(this.picProductImage);
            this.pnlContent.Location = new System.Drawing.Point(200, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(500, 620);
            this.pnlContent.TabIndex = 1;
            // 
            // pnlAdvanced
            // 
            this.pnlAdvanced.Controls.Add(this.lblBackLightIntensity);
            this.pnlAdvanced.Controls.Add(this.trbBackLightIntensity);
            this.pnlAdvanced.Controls.Add(this.lblBacklightTimer);
            this.pnlAdvanced.Controls.Add(this.trbBacklightTimer);
            this.pnlAdvanced.Controls.Add(this.lblBacklightTimerSec);
            this.pnlAdvanced.Controls.Add(this.lblPointerResolution);
            this.pnlAdvanced.Controls.Add(this.trbCursorResolution);
            this.pnlAdvanced.Controls.Add(this.lblScrollResolution);
            this.pnlAdvanced.Controls.Add(this.trbScrollSpeed);
            this.pnlAdvanced.Controls.Add(this.lblAcceleration);
            this.pnlAdvanced.Controls.Add(this.trbAcceleration);
            this.pnlAdvanced.Controls.Add(this.lblSoftkeysize);
            this.pnlAdvanced.Controls.Add(this.trbSoftkeysize);
            this.pnlAdvanced.Controls.Add(this.lblSlowmodeSpeed);
            this.pnlAdvanced.Controls.Add(this.trbSlowmodespeed);
            this.pnlAdvanced.Controls.Add(this.label3);
            this.pnlAdvanced.Controls.Add(this.lblLefthandMode);
            this.pnlAdvanced.Controls.Add(this.lblLefthandActive);
            this.pnlAdvanced.Controls.Add(this.lblHorizontalScroll);
            this.pnlAdvanced.Controls.Add(this.lblHorizontalScrollActive);
            this.pnlAdvanced.Controls.Add(this.lblInvertScroll);
            this.pnlAdvanced.Controls.Add(this.lblInvertScrollActive);
            this.pnlAdvanced.Controls.Add(this.lblVerticalScroll);
            this.pnlAdvanced.Controls.Add(this.rbtScrollOff);
            this.pnlAdvanced.Controls.Add(this.rbtScrollLeft);
            this.pnlAdvanced.Controls.Add(this.rbtScrollRight);
            this.pnlAdvanced.Controls.Add(this.pictureBox1);
            this.pnlAdvanced.Location = new System.Drawing.Point(20, 10);
            this.pnlAdvanced.Name = "pnlAdvanced";
            this.pnlAdvanced.Size = new System.Drawing.Size(460, 600);
            this.pnlAdvanced.TabIndex = 5;
            this.pnlAdvanced.Visible = false;
            // 
            // lblBackLightIntensity
            // 
            this.lblBackLightIntensity.Location = new System.Drawing.Point(10, 10);
            this.lblBackLightIntensity.Name = "lblBackLightIntensity";
            this.lblBackLightIntensity.Size = new System.Drawing.Size(220, 18);
            this.lblBackLightIntensity.TabIndex = 0;
            this.lblBackLightIntensity.Text = "Backlight intensity";
            this.lblBackLightIntensity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trbBackLightIntensity
            // 
            this.trbBackLightIntensity.LargeChange = 10;
            this.trbBackLightIntensity.Location = new System.Drawing.Point(10, 28);
            this.trbBackLightIntensity.Maximum = 100;
            this.trbBackLightIntensity.Minimum = 0;
            this.trbBackLightIntensity.Name = "trbBackLightIntensity";
            this.trbBackLightIntensity.Size = new System.Drawing.Size(220, 45);
            this.trbBackLightIntensity.TabIndex = 1;
            this.trbBackLightIntensity.TickFrequency = 10;
            this.trbBackLightIntensity.Value = 50;
            this.trbBackLightIntensity.Scroll += new System.EventHandler(this.trbBackLightIntensity_Scroll);
            // 
            // lblBacklightTimer
            // 
            this.lblBacklightTimer.Location = new System.Drawing.Point(10, 85);
            this.lblBacklightTimer.Name = "lblBacklightTimer";
            this.lblBacklightTimer.Size = new System.Drawing.Size(220, 18);
            this.lblBacklightTimer.TabIndex = 2;
            this.lblBacklightTimer.Text = "Turn off backlight after";
            this.lblBacklightTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trbBacklightTimer
            // 
            this.trbBacklightTimer.LargeChange = 50;
            this.trbBacklightTimer.Location = new System.Drawing.Point(10, 103);
            this.trbBacklightTimer.Maximum = 600;
            this.trbBacklightTimer.Minimum = 10;
            this.trbBacklightTimer.Name = "trbBacklightTimer";
            this.trbBacklightTimer.Size = new System.Drawing.Size(220, 45);
            this.trbBacklightTimer.TabIndex = 3;
            this.trbBacklightTimer.TickFrequency = 50;
            this.trbBacklightTimer.Value = 300;
            this.trbBacklightTimer.Scroll += new System.EventHandler(this.trbBacklightTimer_Scroll);
            // 
            // lblBacklightTimerSec
            // 
            this.lblBacklightTimerSec.Location = new System.Drawing.Point(10, 148);
            this.lblBacklightTimerSec.Name = "lblBacklightTimerSec";
            this.lblBacklightTimerSec.Size = new System.Drawing.Size(220, 18);
            this.lblBacklightTimerSec.TabIndex = 4;
            this.lblBacklightTimerSec.Text = "seconds of inactivity";
            this.lblBacklightTimerSec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPointerResolution
            // 
            this.lblPointerResolution.Location = new System.Drawing.Point(10, 175);
            this.lblPointerResolution.Name = "lblPointerResolution";
            this.lblPointerResolution.Size = new System.Drawing.Size(220, 18);
            this.lblPointerResolution.TabIndex = 5;
            this.lblPointerResolution.Text = "Cursor resolution";
            this.lblPointerResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trbCursorResolution
            // 
            this.trbCursorResolution.LargeChange = 5;
            this.trbCursorResolution.Location = new System.Drawing.Point(10, 193);
            this.trbCursorResolution.Maximum = 20;
            this.trbCursorResolution.Minimum = 1;
            this.trbCursorResolution.Name = "trbCursorResolution";
            this.trbCursorResolution.Size = new System.Drawing.Size(220, 45);
            this.trbCursorResolution.TabIndex = 6;
            this.trbCursorResolution.TickFrequency = 1;
            this.trbCursorResolution.Value = 10;
            this.trbCursorResolution.Scroll += new System.EventHandler(this.trbCursorResolution_Scroll);
            // 
            // lblScrollResolution
            // 
            this.lblScrollResolution.Location = new System.Drawing.Point(10, 250);
            this.lblScrollResolution.Name = "lblScrollResolution";
            this.lblScrollResolution.Size = new System.Drawing.Size(220, 18);
            this.lblScrollResolution.TabIndex = 7;
            this.lblScrollResolution.Text = "Scroll resolution";
            this.lblScrollResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trbScrollSpeed
            // 
            this.trbScrollSpeed.LargeChange = 5;
            this.trbScrollSpeed.Location = new System.Drawing.Point(10, 268);
            this.trbScrollSpeed.Maximum = 20;
            this.trbScrollSpeed.Minimum = 1;
            this.trbScrollSpeed.Name = "trbScrollSpeed";
            this.trbScrollSpeed.Size = new System.Drawing.Size(220, 45);
            this.trbScrollSpeed.TabIndex = 8;
            this.trbScrollSpeed.TickFrequency = 1;
            this.trbScrollSpeed.Value = 10;
            this.trbScrollSpeed.Scroll += new System.EventHandler(this.trbScrollSpeed_Scroll);
            // 
            // lblAcceleration
            // 
            this.lblAcceleration.Location = new System.Drawing.Point(10, 325);
            this.lblAcceleration.Name = "lblAcceleration";
            this.lblAcceleration.Size = new System.Drawing.Size(220, 18);
            this.lblAcceleration.TabIndex = 9;
            this.lblAcceleration.Text = "Acceleration";
            this.lblAcceleration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trbAcceleration
            // 
            this.trbAcceleration.LargeChange = 2;
            this.trbAcceleration.Location = new System.Drawing.Point(10, 343);
            this.trbAcceleration.Maximum = 10;
            this.trbAcceleration.Minimum = 0;
            this.trbAcceleration.Name = "trbAcceleration";
            this.trbAcceleration.Size = new System.Drawing.Size(220, 45);
            this.trbAcceleration.TabIndex = 10;
            this.trbAcceleration.TickFrequency = 1;
            this.trbAcceleration.Value = 5;
            this.trbAcceleration.Scroll += new System.EventHandler(this.trbAcceleration_Scroll);
            // 
            // lblSoftkeysize
            // 
            this.lblSoftkeysize.Location = new System.Drawing.Point(10, 400);
            this.lblSoftkeysize.Name = "lblSoftkeysize";
            this.lblSoftkeysize.Size = new System.Drawing.Size(220, 18);
            this.lblSoftkeysize.TabIndex = 11;
            this.lblSoftkeysize.Text = "Soft key size";
            this.lblSoftkeysize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trbSoftkeysize
            // 
            this.trbSoftkeysize.LargeChange = 5;
            this.trbSoftkeysize.Location = new System.Drawing.Point(10, 418);
            this.trbSoftkeysize.Maximum = 20;
            this.trbSoftkeysize.Minimum = 5;
            this.trbSoftkeysize.Name = "trbSoftkeysize";
            this.trbSoftkeysize.Size = new System.Drawing.Size(220, 45);
            this.trbSoftkeysize.TabIndex = 12;
            this.trbSoftkeysize.TickFrequency = 1;
            this.trbSoftkeysize.Value = 10;
            this.trbSoftkeysize.Scroll += new System.EventHandler(this.trbSoftkeysize_Scroll);
            // 
            // lblSlowmodeSpeed
            // 
            this.lblSlowmodeSpeed.Location = new System.Drawing.Point(10, 475);
            this.lblSlowmodeSpeed.Name = "lblSlowmodeSpeed";
            this.lblSlowmodeSpeed.Size = new System.Drawing.Size(220, 18);
            this.lblSlowmodeSpeed.TabIndex = 13;
            this.lblSlowmodeSpeed.Text = "Slow mode speed";
            this.lblSlowmodeSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trbSlowmodespeed
            // 
            this.trbSlowmodespeed.LargeChange = 2;
            this.trbSlowmodespeed.Location = new System.Drawing.Point(10, 493);
            this.trbSlowmodespeed.Maximum = 10;
            this.trbSlowmodespeed.Minimum = 1;
            this.trbSlowmodespeed.Name = "trbSlowmodespeed";
            this.trbSlowmodespeed.Size = new System.Drawing.Size(220, 45);
            this.trbSlowmodespeed.TabIndex = 14;
            this.trbSlowmodespeed.TickFrequency = 1;
            this.trbSlowmodespeed.Value = 5;
            this.trbSlowmodespeed.Scroll += new System.EventHandler(this.trbSlowmodespeed_Scroll);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(240, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 530);
            this.label3.TabIndex = 15;
            // 
            // lblLefthandMode
            // 
            this.lblLefthandMode.Location = new System.Drawing.Point(255, 10);
            this.lblLefthandMode.Name = "lblLefthandMode";
            this.lblLefthandMode.Size = new System.Drawing.Size(200, 18);
            this.lblLefthandMode.TabIndex = 16;
            this.lblLefthandMode.Text = "Left-handed mode";
            this.lblLefthandMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLefthandActive
            // 
            this.lblLefthandActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLefthandActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLefthandActive.Location = new System.Drawing.Point(255, 30);
            this.lblLefthandActive.Name = "lblLefthandActive";
            this.lblLefthandActive.Size = new System.Drawing.Size(80, 24);
            this.lblLefthandActive.TabIndex = 17;
            this.lblLefthandActive.Text = "Off";
            this.lblLefthandActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLefthandActive.Click += new System.EventHandler(this.lefthandModeActive_clicked);
            // 
            // lblHorizontalScroll
            // 
            this.lblHorizontalScroll.Location = new System.Drawing.Point(255, 70);
            this.lblHorizontalScroll.Name = "lblHorizontalScroll";
            this.lblHorizontalScroll.Size = new System.Drawing.Size(200, 18);
            this.lblHorizontalScroll.TabIndex = 18;
            this.lblHorizontalScroll.Text = "Horizontal scroll";
            this.lblHorizontalScroll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHorizontalScrollActive
            // 
            this.lblHorizontalScrollActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHorizontalScrollActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHorizontalScrollActive.Location = new System.Drawing.Point(255, 90);
            this.lblHorizontalScrollActive.Name = "lblHorizontalScrollActive";
            this.lblHorizontalScrollActive.Size = new System.Drawing.Size(80, 24);
            this.lblHorizontalScrollActive.TabIndex = 19;
            this.lblHorizontalScrollActive.Text = "Off";
            this.lblHorizontalScrollActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHorizontalScrollActive.Click += new System.EventHandler(this.lblHorizontalScrollActive_Click);
            // 
            // lblInvertScroll
            // 
            this.lblInvertScroll.Location = new System.Drawing.Point(255, 130);
            this.lblInvertScroll.Name = "lblInvertScroll";
            this.lblInvertScroll.Size = new System.Drawing.Size(200, 18);
            this.lblInvertScroll.TabIndex = 20;
            this.lblInvertScroll.Text = "Invert scroll";
            this.lblInvertScroll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInvertScrollActive
            // 
            this.lblInvertScrollActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInvertScrollActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInvertScrollActive.Location = new System.Drawing.Point(255, 150);
            this.lblInvertScrollActive.Name = "lblInvertScrollActive";
            this.lblInvertScrollActive.Size = new System.Drawing.Size(80, 24);
            this.lblInvertScrollActive.TabIndex = 21;
            this.lblInvertScrollActive.Text = "Off";
            this.lblInvertScrollActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInvertScrollActive.Click += new System.EventHandler(this.lblInvertScrollActive_Click);
            // 
            // lblVerticalScroll
            // 
            this.lblVerticalScroll.Location = new System.Drawing.Point(255, 190);
            this.lblVerticalScroll.Name = "lblVerticalScroll";
            this.lblVerticalScroll.Size = new System.Drawing.Size(200, 18);
            this.lblVerticalScroll.TabIndex = 22;
            this.lblVerticalScroll.Text = "Vertical scroll";
            this.lblVerticalScroll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbtScrollOff
            // 
            this.rbtScrollOff.Location = new System.Drawing.Point(255, 210);
            this.rbtScrollOff.Name = "rbtScrollOff";
            this.rbtScrollOff.Size = new System.Drawing.Size(190, 22);
            this.rbtScrollOff.TabIndex = 23;
            this.rbtScrollOff.TabStop = true;
            this.rbtScrollOff.Text = "Off";
            this.rbtScrollOff.UseVisualStyleBackColor = true;
            this.rbtScrollOff.Click += new System.EventHandler(this.rbtsClicked);
            // 
            // rbtScrollLeft
            // 
            this.rbtScrollLeft.Location = new System.Drawing.Point(255, 234);
            this.rbtScrollLeft.Name = "rbtScrollLeft";
            this.rbtScrollLeft.Size = new System.Drawing.Size(190, 22);
            this.rbtScrollLeft.TabIndex = 24;
            this.rbtScrollLeft.TabStop = true;
            this.rbtScrollLeft.Text = "Left";
            this.rbtScrollLeft.UseVisualStyleBackColor = true;
            this.rbtScrollLeft.Click += new System.EventHandler(this.rbtsClicked);
            // 
            // rbtScrollRight
            // 
            this.rbtScrollRight.Location = new System.Drawing.Point(255, 258);
            this.rbtScrollRight.Name = "rbtScrollRight";
            this.rbtScrollRight.Size = new System.Drawing.Size(190, 22);
            this.rbtScrollRight.TabIndex = 25;
            this.rbtScrollRight.TabStop = true;
            this.rbtScrollRight.Text = "Right";
            this.rbtScrollRight.UseVisualStyleBackColor = true;
            this.rbtScrollRight.Click += new System.EventHandler(this.rbtsClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(255, 300);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(190, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.pnlMouseButton);
            this.pnlSettings.Controls.Add(this.pnlMacro);
            this.pnlSettings.Controls.Add(this.pnlText);
            this.pnlSettings.Controls.Add(this.pnlKeyCombination);
            this.pnlSettings.Controls.Add(this.btnCloseSettings);
            this.pnlSettings.Location = new System.Drawing.Point(29, 200);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(451, 400);
            this.pnlSettings.TabIndex = 4;
            this.pnlSettings.Visible = false;
            // 
            // pnlMouseButton
            // 
            this.pnlMouseButton.Controls.Add(this.lblMouseButton);
            this.pnlMouseButton.Controls.Add(this.cboMouseButton);
            this.pnlMouseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMouseButton.Location = new System.Drawing.Point(20, 6);
            this.pnlMouseButton.Name = "pnlMouseButton";
            this.pnlMouseButton.Size = new System.Drawing.Size(410, 44);
            this.pnlMouseButton.TabIndex = 0;
            this.pnlMouseButton.Click += new System.EventHandler(this.settingsPanel_Click);
            // 
            // lblMouseButton
            // 
            this.lblMouseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMouseButton.Location = new System.Drawing.Point(10, 12);
            this.lblMouseButton.Name = "lblMouseButton";
            this.lblMouseButton.Size = new System.Drawing.Size(130, 20);
            this.lblMouseButton.TabIndex = 0;
            this.lblMouseButton.Text = "Mouse button";
            this.lblMouseButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMouseButton.Click += new System.EventHandler(this.setting_Click);
            // 
            // cboMouseButton
            // 
            this.cboMouseButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMouseButton.FormattingEnabled = true;
            this.cboMouseButton.Location = new System.Drawing.Point(150, 11);
            this.cboMouseButton.Name = "cboMouseButton";
            this.cboMouseButton.Size = new System.Drawing.Size(250, 21);
            this.cboMouseButton.TabIndex = 1;
            this.cboMouseButton.SelectedIndexChanged += new System.EventHandler(this.cboMouse_SelectedIndexChanged);
            this.cboMouseButton.Click += new System.EventHandler(this.cboSettings_Click);
            // 
            // pnlMacro
            // 
            this.pnlMacro.Controls.Add(this.lblMacro);
            this.pnlMacro.Controls.Add(this.cboMacro);
            this.pnlMacro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMacro.Location = new System.Drawing.Point(20, 56);
            this.pnlMacro.Name = "pnlMacro";
            this.pnlMacro.Size = new System.Drawing.Size(410, 44);
            this.pnlMacro.TabIndex = 1;
            this.pnlMacro.Click += new System.EventHandler(this.settingsPanel_Click);
            // 
            // lblMacro
            // 
            this.lblMacro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMacro.Location = new System.Drawing.Point(10, 12);
            this.lblMacro.Name = "lblMacro";
            this.lblMacro.Size = new System.Drawing.Size(130, 20);
            this.lblMacro.TabIndex = 0;
            this.lblMacro.Text = "Macro";
            this.lblMacro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMacro.Click += new System.EventHandler(this.setting_Click);
            // 
            // cboMacro
            // 
            this.cboMacro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMacro.FormattingEnabled = true;
            this.cboMacro.Location = new System.Drawing.Point(150, 11);
            this.cboMacro.Name = "cboMacro";
            this.cboMacro.Size = new System.Drawing.Size(250, 21);
            this.cboMacro.TabIndex = 1;
            this.cboMacro.SelectedIndexChanged += new System.EventHandler(this.cboMacro_SelectedIndexChanged);
            this.cboMacro.Click += new System.EventHandler(this.cboSettings_Click);
            // 
            // pnlText
            // 
            this.pnlText.Controls.Add(this.lblText);
            this.pnlText.Controls.Add(this.cboTexts);
            this.pnlText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlText.Location = new System.Drawing.Point(20, 106);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(410, 44);
            this.pnlText.TabIndex = 2;
            this.pnlText.Click += new System.EventHandler(this.settingsPanel_Click);
            // 
            // lblText
            // 
            this.lblText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblText.Location = new System.Drawing.Point(10, 12);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(130, 20);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Text:";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblText.Click += new System.EventHandler(this.setting_Click);
            // 
            // cboTexts
            // 
            this.cboTexts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTexts.FormattingEnabled = true;
            this.cboTexts.Location = new System.Drawing.Point(150, 11);
            this.cboTexts.Name = "cboTexts";
            this.cboTexts.Size = new System.Drawing.Size(250, 21);
            this.cboTexts.TabIndex = 1;
            this.cboTexts.SelectionChangeCommitted += new System.EventHandler(this.cboTexts_SelectedIndexChanged);
            // 
            // pnlKeyCombination
            // 
            this.pnlKeyCombination.Controls.Add(this.lblKeyCombination);
            this.pnlKeyCombination.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlKeyCombination.Location = new System.Drawing.Point(20, 156);
            this.pnlKeyCombination.Name = "pnlKeyCombination";
            this.pnlKeyCombination.Size = new System.Drawing.Size(410, 44);
            this.pnlKeyCombination.TabIndex = 3;
            this.pnlKeyCombination.Click += new System.EventHandler(this.setting_Click);
            // 
            // lblKeyCombination
            // 
            this.lblKeyCombination.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKeyCombination.Location = new System.Drawing.Point(10, 12);
            this.lblKeyCombination.Name = "lblKeyCombination";
            this.lblKeyCombination.Size = new System.Drawing.Size(390, 20);
            this.lblKeyCombination.TabIndex = 0;
            this.lblKeyCombination.Text = "Key combination:";
            this.lblKeyCombination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKeyCombination.Click += new System.EventHandler(this.setting_Click);
            // 
            // btnCloseSettings
            // 
            this.btnCloseSettings.Location = new System.Drawing.Point(20, 215);
            this.btnCloseSettings.Name = "btnCloseSettings";
            this.btnCloseSettings.Size = new System.Drawing.Size(120, 30);
            this.btnCloseSettings.TabIndex = 4;
            this.btnCloseSettings.Text = "Close";
            this.btnCloseSettings.UseVisualStyleBackColor = true;
            this.btnCloseSettings.Click += new System.EventHandler(this.closeSettingsButton_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.pnlLeftMouseButton);
            this.pnlButtons.Controls.Add(this.pnlRightMouseButton);
            this.pnlButtons.Controls.Add(this.pnlScrollUpButton);
            this.pnlButtons.Controls.Add(this.pnlScrollDownButton);
            this.pnlButtons.Location = new System.Drawing.Point(20, 200);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(460, 400);
            this.pnlButtons.TabIndex = 1;
            this.pnlButtons.Visible = false;
            // 
            // pnlLeftMouseButton
            // 
            this.pnlLeftMouseButton.Controls.Add(this.btnLeftMouseButton);
            this.pnlLeftMouseButton.Controls.Add(this.lblLeftMouseButton);
            this.pnlLeftMouseButton.Controls.Add(this.lblLeftMouseButtonActive);
            this.pnlLeftMouseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlLeftMouseButton.Location = new System.Drawing.Point(15, 10);
            this.pnlLeftMouseButton.Name = "pnlLeftMouseButton";
            this.pnlLeftMouseButton.Size = new System.Drawing.Size(430, 50);
            this.pnlLeftMouseButton.TabIndex = 0;
            this.pnlLeftMouseButton.Click += new System.EventHandler(this.panel_clicked);
            this.pnlLeftMouseButton.MouseEnter += new System.EventHandler(this.panel_Hover);
            this.pnlLeftMouseButton.MouseLeave += new System.EventHandler(this.panel_Leave);
            // 
            // btnLeftMouseButton
            // 
            this.btnLeftMouseButton.Location = new System.Drawing.Point(5, 5);
            this.btnLeftMouseButton.Name = "btnLeftMouseButton";
            this.btnLeftMouseButton.Size = new System.Drawing.Size(40, 40);
            this.btnLeftMouseButton.TabIndex = 0;
            this.btnLeftMouseButton.Text = "1";
            this.btnLeftMouseButton.UseVisualStyleBackColor = true;
            this.btnLeftMouseButton.Click += new System.EventHandler(this.buttons_Click);
            this.btnLeftMouseButton.MouseEnter += new System.EventHandler(this.buttons_Hover);
            this.btnLeftMouseButton.MouseLeave += new System.EventHandler(this.buttons_Leave);
            // 
            // lblLeftMouseButton
            // 
            this.lblLeftMouseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLeftMouseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftMouseButton.Location = new System.Drawing.Point(55, 5);
            this.lblLeftMouseButton.Name = "lblLeftMouseButton";
            this.lblLeftMouseButton.Size = new System.Drawing.Size(250, 40);
            this.lblLeftMouseButton.TabIndex = 1;
            this.lblLeftMouseButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLeftMouseButton.Click += new System.EventHandler(this.actionLabel_Click);
            this.lblLeftMouseButton.MouseEnter += new System.EventHandler(this.actionLabel_Hover);
            // 
            // lblLeftMouseButtonActive
            // 
            this.lblLeftMouseButtonActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLeftMouseButtonActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLeftMouseButtonActive.Location = new System.Drawing.Point(335, 13);
            this.lblLeftMouseButtonActive.Name = "lblLeftMouseButtonActive";
            this.lblLeftMouseButtonActive.Size = new System.Drawing.Size(80, 24);
            this.lblLeftMouseButtonActive.TabIndex = 2;
            this.lblLeftMouseButtonActive.Text = "Off";
            this.lblLeftMouseButtonActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLeftMouseButtonActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlRightMouseButton
            // 
            this.pnlRightMouseButton.Controls.Add(this.btnRightMouseButton);
            this.pnlRightMouseButton.Controls.Add(this.lblRightMouseButton);
            this.pnlRightMouseButton.Controls.Add(this.lblRightMouseButtonActive);
            this.pnlRightMouseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlRightMouseButton.Location = new System.Drawing.Point(15, 70);
            this.pnlRightMouseButton.Name = "pnlRightMouseButton";
            this.pnlRightMouseButton.Size = new System.Drawing.Size(430, 50);
            this.pnlRightMouseButton.TabIndex = 1;
            this.pnlRightMouseButton.Click += new System.EventHandler(this.panel_clicked);
            this.pnlRightMouseButton.MouseEnter += new System.EventHandler(this.panel_Hover);
            this.pnlRightMouseButton.MouseLeave += new System.EventHandler(this.panel_Leave);
            // 
            // btnRightMouseButton
            // 
            this.btnRightMouseButton.Location = new System.Drawing.Point(5, 5);
            this.btnRightMouseButton.Name = "btnRightMouseButton";
            this.btnRightMouseButton.Size = new System.Drawing.Size(40, 40);
            this.btnRightMouseButton.TabIndex = 0;
            this.btnRightMouseButton.Text = "2";
            this.btnRightMouseButton.UseVisualStyleBackColor = true;
            this.btnRightMouseButton.Click += new System.EventHandler(this.buttons_Click);
            this.btnRightMouseButton.MouseEnter += new System.EventHandler(this.buttons_Hover);
            this.btnRightMouseButton.MouseLeave += new System.EventHandler(this.buttons_Leave);
            // 
            // lblRightMouseButton
            // 
            this.lblRightMouseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRightMouseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightMouseButton.Location = new System.Drawing.Point(55, 5);
            this.lblRightMouseButton.Name = "lblRightMouseButton";
            this.lblRightMouseButton.Size = new System.Drawing.Size(250, 40);
            this.lblRightMouseButton.TabIndex = 1;
            this.lblRightMouseButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRightMouseButton.Click += new System.EventHandler(this.actionLabel_Click);
            this.lblRightMouseButton.MouseEnter += new System.EventHandler(this.actionLabel_Hover);
            // 
            // lblRightMouseButtonActive
            // 
            this.lblRightMouseButtonActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRightMouseButtonActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRightMouseButtonActive.Location = new System.Drawing.Point(335, 13);
            this.lblRightMouseButtonActive.Name = "lblRightMouseButtonActive";
            this.lblRightMouseButtonActive.Size = new System.Drawing.Size(80, 24);
            this.lblRightMouseButtonActive.TabIndex = 2;
            this.lblRightMouseButtonActive.Text = "Off";
            this.lblRightMouseButtonActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRightMouseButtonActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlScrollUpButton
            // 
            this.pnlScrollUpButton.Controls.Add(this.btnScrollUpButton);
            this.pnlScrollUpButton.Controls.Add(this.lblScrollUpButton);
            this.pnlScrollUpButton.Controls.Add(this.lblScrollUpButtonActive);
            this.pnlScrollUpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlScrollUpButton.Location = new System.Drawing.Point(15, 130);
            this.pnlScrollUpButton.Name = "pnlScrollUpButton";
            this.pnlScrollUpButton.Size = new System.Drawing.Size(430, 50);
            this.pnlScrollUpButton.TabIndex = 2;
            this.pnlScrollUpButton.Click += new System.EventHandler(this.panel_clicked);
            this.pnlScrollUpButton.MouseEnter += new System.EventHandler(this.panel_Hover);
            this.pnlScrollUpButton.MouseLeave += new System.EventHandler(this.panel_Leave);
            // 
            // btnScrollUpButton
            // 
            this.btnScrollUpButton.Location = new System.Drawing.Point(5, 5);
            this.btnScrollUpButton.Name = "btnScrollUpButton";
            this.btnScrollUpButton.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUpButton.TabIndex = 0;
            this.btnScrollUpButton.Text = "3";
            this.btnScrollUpButton.UseVisualStyleBackColor = true;
            this.btnScrollUpButton.Click += new System.EventHandler(this.buttons_Click);
            this.btnScrollUpButton.MouseEnter += new System.EventHandler(this.buttons_Hover);
            this.btnScrollUpButton.MouseLeave += new System.EventHandler(this.buttons_Leave);
            // 
            // lblScrollUpButton
            // 
            this.lblScrollUpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblScrollUpButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScrollUpButton.Location = new System.Drawing.Point(55, 5);
            this.lblScrollUpButton.Name = "lblScrollUpButton";
            this.lblScrollUpButton.Size = new System.Drawing.Size(250, 40);
            this.lblScrollUpButton.TabIndex = 1;
            this.lblScrollUpButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblScrollUpButton.Click += new System.EventHandler(this.actionLabel_Click);
            this.lblScrollUpButton.MouseEnter += new System.EventHandler(this.actionLabel_Hover);
            // 
            // lblScrollUpButtonActive
            // 
            this.lblScrollUpButtonActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblScrollUpButtonActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblScrollUpButtonActive.Location = new System.Drawing.Point(335, 13);
            this.lblScrollUpButtonActive.Name = "lblScrollUpButtonActive";
            this.lblScrollUpButtonActive.Size = new System.Drawing.Size(80, 24);
            this.lblScrollUpButtonActive.TabIndex = 2;
            this.lblScrollUpButtonActive.Text = "Off";
            this.lblScrollUpButtonActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblScrollUpButtonActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlScrollDownButton
            // 
            this.pnlScrollDownButton.Controls.Add(this.btnScrollDownButton);
            this.pnlScrollDownButton.Controls.Add(this.lblScrollDownButton);
            this.pnlScrollDownButton.Controls.Add(this.lblScrollDownButtonActive);
            this.pnlScrollDownButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlScrollDownButton.Location = new System.Drawing.Point(15, 190);
            this.pnlScrollDownButton.Name = "pnlScrollDownButton";
            this.pnlScrollDownButton.Size = new System.Drawing.Size(430, 50);
            this.pnlScrollDownButton.TabIndex = 3;
            this.pnlScrollDownButton.Click += new System.EventHandler(this.panel_clicked);
            this.pnlScrollDownButton.MouseEnter += new System.EventHandler(this.panel_Hover);
            this.pnlScrollDownButton.MouseLeave += new System.EventHandler(this.panel_Leave);
            // 
            // btnScrollDownButton
            // 
            this.btnScrollDownButton.Location = new System.Drawing.Point(5, 5);
            this.btnScrollDownButton.Name = "btnScrollDownButton";
            this.btnScrollDownButton.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDownButton.TabIndex = 0;
            this.btnScrollDownButton.Text = "4";
            this.btnScrollDownButton.UseVisualStyleBackColor = true;
            this.btnScrollDownButton.Click += new System.EventHandler(this.buttons_Click);
            this.btnScrollDownButton.MouseEnter += new System.EventHandler(this.buttons_Hover);
            this.btnScrollDownButton.MouseLeave += new System.EventHandler(this.buttons_Leave);
            // 
            // lblScrollDownButton
            // 
            this.lblScrollDownButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblScrollDownButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScrollDownButton.Location = new System.Drawing.Point(55, 5);
            this.lblScrollDownButton.Name = "lblScrollDownButton";
            this.lblScrollDownButton.Size = new System.Drawing.Size(250, 40);
            this.lblScrollDownButton.TabIndex = 1;
            this.lblScrollDownButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblScrollDownButton.Click += new System.EventHandler(this.actionLabel_Click);
            this.lblScrollDownButton.MouseEnter += new System.EventHandler(this.actionLabel_Hover);
            // 
            // lblScrollDownButtonActive
            // 
            this.lblScrollDownButtonActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblScrollDownButtonActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblScrollDownButtonActive.Location = new System.Drawing.Point(335, 13);
            this.lblScrollDownButtonActive.Name = "lblScrollDownButtonActive";
            this.lblScrollDownButtonActive.Size = new System.Drawing.Size(80, 24);
            this.lblScrollDownButtonActive.TabIndex = 2;
            this.lblScrollDownButtonActive.Text = "Off";
            this.lblScrollDownButtonActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblScrollDownButtonActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlSoftKeys
            // 
            this.pnlSoftKeys.Controls.Add(this.pnlTopLeftSoftKey);
            this.pnlSoftKeys.Controls.Add(this.pnlTopRightSoftKey);
            this.pnlSoftKeys.Controls.Add(this.pnlBottomRightSoftKey);
            this.pnlSoftKeys.Controls.Add(this.pnlBottomLeftSoftKey);
            this.pnlSoftKeys.Location = new System.Drawing.Point(20, 200);
            this.pnlSoftKeys.Name = "pnlSoftKeys";
            this.pnlSoftKeys.Size = new System.Drawing.Size(460, 400);
            this.pnlSoftKeys.TabIndex = 2;
            this.pnlSoftKeys.Visible = false;
            // 
            // pnlTopLeftSoftKey
            // 
            this.pnlTopLeftSoftKey.Controls.Add(this.btnTopLeftSoftKey);
            this.pnlTopLeftSoftKey.Controls.Add(this.lblTopLeftSoftKey);
            this.pnlTopLeftSoftKey.Controls.Add(this.lblTopLeftSoftKeyActive);
            this.pnlTopLeftSoftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTopLeftSoftKey.Location = new System.Drawing.Point(15, 10);
            this.pnlTopLeftSoftKey.Name = "pnlTopLeftSoftKey";
            this.pnlTopLeftSoftKey.Size = new System.Drawing.Size(430, 50);
            this.pnlTopLeftSoftKey.TabIndex = 0;
            this.pnlTopLeftSoftKey.Click += new System.EventHandler(this.panel_clicked);
            this.pnlTopLeftSoftKey.MouseEnter += new System.EventHandler(this.panel_Hover);
            this.pnlTopLeftSoftKey.MouseLeave += new System.EventHandler(this.panel_Leave);
            // 
            // btnTopLeftSoftKey
            // 
            this.btnTopLeftSoftKey.Location = new System.Drawing.Point(5, 5);
            this.btnTopLeftSoftKey.Name = "btnTopLeftSoftKey";
            this.btnTopLeftSoftKey.Size = new System.Drawing.Size(40, 40);
            this.btnTopLeftSoftKey.TabIndex = 0;
            this.btnTopLeftSoftKey.Text = "1";
            this.btnTopLeftSoftKey.UseVisualStyleBackColor = true;
            this.btnTopLeftSoftKey.Click += new System.EventHandler(this.buttons_Click);
            this.btnTopLeftSoftKey.MouseEnter += new System.EventHandler(this.buttons_Hover);
            this.btnTopLeftSoftKey.MouseLeave += new System.EventHandler(this.buttons_Leave);
            // 
            // lblTopLeftSoftKey
            // 
            this.lblTopLeftSoftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTopLeftSoftKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopLeftSoftKey.Location = new System.Drawing.Point(55, 5);
            this.lblTopLeftSoftKey.Name = "lblTopLeftSoftKey";
            this.lblTopLeftSoftKey.Size = new System.Drawing.Size(250, 40);
            this.lblTopLeftSoftKey.TabIndex = 1;
            this.lblTopLeftSoftKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTopLeftSoftKey.Click += new System.EventHandler(this.actionLabel_Click);
            this.lblTopLeftSoftKey.MouseEnter += new System.EventHandler(this.actionLabel_Hover);
            // 
            // lblTopLeftSoftKeyActive
            // 
            this.lblTopLeftSoftKeyActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTopLeftSoftKeyActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTopLeftSoftKeyActive.Location = new System.Drawing.Point(335, 13);
            this.lblTopLeftSoftKeyActive.Name = "lblTopLeftSoftKeyActive";
            this.lblTopLeftSoftKeyActive.Size = new System.Drawing.Size(80, 24);
            this.lblTopLeftSoftKeyActive.TabIndex = 2;
            this.lblTopLeftSoftKeyActive.Text = "Off";
            this.lblTopLeftSoftKeyActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTopLeftSoftKeyActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlTopRightSoftKey
            // 
            this.pnlTopRightSoftKey.Controls.Add(this.btnTopRightSoftKey);
            this.pnlTopRightSoftKey.Controls.Add(this.lblTopRightSoftKey);
            this.pnlTopRightSoftKey.Controls.Add(this.lblTopRightSoftKeyActive);
            this.pnlTopRightSoftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTopRightSoftKey.Location = new System.Drawing.Point(15, 70);
            this.pnlTopRightSoftKey.Name = "pnlTopRightSoftKey";
            this.pnlTopRightSoftKey.Size = new System.Drawing.Size(430, 50);
            this.pnlTopRightSoftKey.TabIndex = 1;
            this.pnlTopRightSoftKey.Click += new System.EventHandler(this.panel_clicked);
            this.pnlTopRightSoftKey.MouseEnter += new System.EventHandler(this.panel_Hover);
            this.pnlTopRightSoftKey.MouseLeave += new System.EventHandler(this.panel_Leave);
            // 
            // btnTopRightSoftKey
            // 
            this.btnTopRightSoftKey.Location = new System.Drawing.Point(5, 5);
            this.btnTopRightSoftKey.Name = "btnTopRightSoftKey";
            this.btnTopRightSoftKey.Size = new System.Drawing.Size(40, 40);
            this.btnTopRightSoftKey.TabIndex = 0;
            this.btnTopRightSoftKey.Text = "2";
            this.btnTopRightSoftKey.UseVisualStyleBackColor = true;
            this.btnTopRightSoftKey.Click += new System.EventHandler(this.buttons_Click);
            this.btnTopRightSoftKey.MouseEnter += new System.EventHandler(this.buttons_Hover);
            this.btnTopRightSoftKey.MouseLeave += new System.EventHandler(this.buttons_Leave);
            // 
            // lblTopRightSoftKey
            // 
            this.lblTopRightSoftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTopRightSoftKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopRightSoftKey.Location = new System.Drawing.Point(55, 5);
            this.lblTopRightSoftKey.Name = "lblTopRightSoftKey";
            this.lblTopRightSoftKey.Size = new System.Drawing.Size(250, 40);
            this.lblTopRightSoftKey.TabIndex = 1;
            this.lblTopRightSoftKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTopRightSoftKey.Click += new System.EventHandler(this.actionLabel_Click);
            this.lblTopRightSoftKey.MouseEnter += new System.EventHandler(this.actionLabel_Hover);
            // 
            // lblTopRightSoftKeyActive
            // 
            this.lblTopRightSoftKeyActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTopRightSoftKeyActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTopRightSoftKeyActive.Location = new System.Drawing.Point(335, 13);
            this.lblTopRightSoftKeyActive.Name = "lblTopRightSoftKeyActive";
            this.lblTopRightSoftKeyActive.Size = new System.Drawing.Size(80, 24);
            this.lblTopRightSoftKeyActive.TabIndex = 2;
            this.lblTopRightSoftKeyActive.Text = "Off";
            this.lblTopRightSoftKeyActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTopRightSoftKeyActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlBottomRightSoftKey
            // 
            this.pnlBottomRightSoftKey.Controls.Add(this.btnBottomRightSoftKey);
            this.pnlBottomRightSoftKey.Controls.Add(this.lblBottomRightSoftKey);
            this.pnlBottomRightSoftKey.Controls.Add(this.lblBottomRightSoftKeyActive);
            this.pnlBottomRightSoftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBottomRightSoftKey.Location = new System.Drawing.Point(15, 130);
            this.pnlBottomRightSoftKey.Name = "pnlBottomRightSoftKey";
            this.pnlBottomRightSoftKey.Size = new System.Drawing.Size(430, 50);
            this.pnlBottomRightSoftKey.TabIndex = 2;
            this.pnlBottomRightSoftKey.Click += new System.EventHandler(this.panel_clicked);
            this.pnlBottomRightSoftKey.MouseEnter += new System.EventHandler(this.panel_Hover);
            this.pnlBottomRightSoftKey.MouseLeave += new System.EventHandler(this.panel_Leave);
            // 
            // btnBottomRightSoftKey
            // 
            this.btnBottomRightSoftKey.Location = new System.Drawing.Point(5, 5);
            this.btnBottomRightSoftKey.Name = "btnBottomRightSoftKey";
            this.btnBottomRightSoftKey.Size = new System.Drawing.Size(40, 40);
            this.btnBottomRightSoftKey.TabIndex = 0;
            this.btnBottomRightSoftKey.Text = "3";
            this.btnBottomRightSoftKey.UseVisualStyleBackColor = true;
            this.btnBottomRightSoftKey.Click += new System.EventHandler(this.buttons_Click);
            this.btnBottomRightSoftKey.MouseEnter += new System.EventHandler(this.buttons_Hover);
            this.btnBottomRightSoftKey.MouseLeave += new System.EventHandler(this.buttons_Leave);
            // 
            // lblBottomRightSoftKey
            // 
            this.lblBottomRightSoftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottomRightSoftKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomRightSoftKey.Location = new System.Drawing.Point(55, 5);
            this.lblBottomRightSoftKey.Name = "lblBottomRightSoftKey";
            this.lblBottomRightSoftKey.Size = new System.Drawing.Size(250, 40);
            this.lblBottomRightSoftKey.TabIndex = 1;
            this.lblBottomRightSoftKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBottomRightSoftKey.Click += new System.EventHandler(this.actionLabel_Click);
            this.lblBottomRightSoftKey.MouseEnter += new System.EventHandler(this.actionLabel_Hover);
            // 
            // lblBottomRightSoftKeyActive
            // 
            this.lblBottomRightSoftKeyActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottomRightSoftKeyActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBottomRightSoftKeyActive.Location = new System.Drawing.Point(335, 13);
            this.lblBottomRightSoftKeyActive.Name = "lblBottomRightSoftKeyActive";
            this.lblBottomRightSoftKeyActive.Size = new System.Drawing.Size(80, 24);
            this.lblBottomRightSoftKeyActive.TabIndex = 2;
            this.lblBottomRightSoftKeyActive.Text = "Off";
            this.lblBottomRightSoftKeyActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBottomRightSoftKeyActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlBottomLeftSoftKey
            // 
            this.pnlBottomLeftSoftKey.Controls.Add(this.btnBottomLeftSoftKey);
            this.pnlBottomLeftSoftKey.Controls.Add(this.lblBottomLeftSoftKey);
            this.pnlBottomLeftSoftKey.Controls.Add(this.lblBottomLeftSoftKeyActive);
            this.pnlBottomLeftSoftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBottomLeftSoftKey.Location = new System.Drawing.Point(15, 190);
            this.pnlBottomLeftSoftKey.Name = "pnlBottomLeftSoftKey";
            this.pnlBottomLeftSoftKey.Size = new System.Drawing.Size(430, 50);
            this.pnlBottomLeftSoftKey.TabIndex = 3;
            this.pnlBottomLeftSoftKey.Click += new System.EventHandler(this.panel_clicked);
            this.pnlBottomLeftSoftKey.MouseEnter += new System.EventHandler(this.panel_Hover);
            this.pnlBottomLeftSoftKey.MouseLeave += new System.EventHandler(this.panel_Leave);
            // 
            // btnBottomLeftSoftKey
            // 
            this.btnBottomLeftSoftKey.Location = new System.Drawing.Point(5, 5);
            this.btnBottomLeftSoftKey.Name = "btnBottomLeftSoftKey";
            this.btnBottomLeftSoftKey.Size = new System.Drawing.Size(40, 40);
            this.btnBottomLeftSoftKey.TabIndex = 0;
            this.btnBottomLeftSoftKey.Text = "4";
            this.btnBottomLeftSoftKey.UseVisualStyleBackColor = true;
            this.btnBottomLeftSoftKey.Click += new System.EventHandler(this.buttons_Click);
            this.btnBottomLeftSoftKey.MouseEnter += new System.EventHandler(this.buttons_Hover);
            this.btnBottomLeftSoftKey.MouseLeave += new System.EventHandler(this.buttons_Leave);
            // 
            // lblBottomLeftSoftKey
            // 
            this.lblBottomLeftSoftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottomLeftSoftKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomLeftSoftKey.Location = new System.Drawing.Point(55, 5);
            this.lblBottomLeftSoftKey.Name = "lblBottomLeftSoftKey";
            this.lblBottomLeftSoftKey.Size = new System.Drawing.Size(250, 40);
            this.lblBottomLeftSoftKey.TabIndex = 1;
            this.lblBottomLeftSoftKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBottomLeftSoftKey.Click += new System.EventHandler(this.actionLabel_Click);
            this.lblBottomLeftSoftKey.MouseEnter += new System.EventHandler(this.actionLabel_Hover);
            // 
            // lblBottomLeftSoftKeyActive
            // 
            this.lblBottomLeftSoftKeyActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottomLeftSoftKeyActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBottomLeftSoftKeyActive.Location = new System.Drawing.Point(335, 13);
            this.lblBottomLeftSoftKeyActive.Name = "lblBottomLeftSoftKeyActive";
            this.lblBottomLeftSoftKeyActive.Size = new System.Drawing.Size(80, 24);
            this.lblBottomLeftSoftKeyActive.TabIndex = 2;
            this.lblBottomLeftSoftKeyActive.Text = "Off";
            this.lblBottomLeftSoftKeyActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBottomLeftSoftKeyActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlGestures
            // 
            this.pnlGestures.Controls.Add(this.pnlOneFingerTapGesture);
            this.pnlGestures.Controls.Add(this.pnlTwoFingerTapGesture);
            this.pnlGestures.Controls.Add(this.pnlTapTapHoldGesture);
            this.pnlGestures.Controls.Add(this.pnlZoomGesture);
            this.pnlGestures.Controls.Add(this.pnlVerticalScrollGesture);
            this.pnlGestures.Controls.Add(this.pnlHorizontalScrollGesture);
            this.pnlGestures.Controls.Add(this.lblDeactivateAllGestures);
            this.pnlGestures.Controls.Add(this.lblDeactivateAllGesturesSwitch);
            this.pnlGestures.Location = new System.Drawing.Point(20, 200);
            this.pnlGestures.Name = "pnlGestures";
            this.pnlGestures.Size = new System.Drawing.Size(460, 400);
            this.pnlGestures.TabIndex = 3;
            // 
            // pnlOneFingerTapGesture
            // 
            this.pnlOneFingerTapGesture.Controls.Add(this.btnOneFingerTapGesture);
            this.pnlOneFingerTapGesture.Controls.Add(this.lblOneFingerTapGesture);
            this.pnlOneFingerTapGesture.Controls.Add(this.lblOneFingerTapGestureActive);
            this.pnlOneFingerTapGesture.Location = new System.Drawing.Point(15, 5);
            this.pnlOneFingerTapGesture.Name = "pnlOneFingerTapGesture";
            this.pnlOneFingerTapGesture.Size = new System.Drawing.Size(430, 50);
            this.pnlOneFingerTapGesture.TabIndex = 0;
            // 
            // btnOneFingerTapGesture
            // 
            this.btnOneFingerTapGesture.Location = new System.Drawing.Point(5, 5);
            this.btnOneFingerTapGesture.Name = "btnOneFingerTapGesture";
            this.btnOneFingerTapGesture.Size = new System.Drawing.Size(40, 40);
            this.btnOneFingerTapGesture.TabIndex = 0;
            this.btnOneFingerTapGesture.Text = "";
            this.btnOneFingerTapGesture.UseVisualStyleBackColor = true;
            // 
            // lblOneFingerTapGesture
            // 
            this.lblOneFingerTapGesture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOneFingerTapGesture.Location = new System.Drawing.Point(55, 5);
            this.lblOneFingerTapGesture.Name = "lblOneFingerTapGesture";
            this.lblOneFingerTapGesture.Size = new System.Drawing.Size(250, 40);
            this.lblOneFingerTapGesture.TabIndex = 1;
            this.lblOneFingerTapGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOneFingerTapGestureActive
            // 
            this.lblOneFingerTapGestureActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneFingerTapGestureActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOneFingerTapGestureActive.Location = new System.Drawing.Point(335, 13);
            this.lblOneFingerTapGestureActive.Name = "lblOneFingerTapGestureActive";
            this.lblOneFingerTapGestureActive.Size = new System.Drawing.Size(80, 24);
            this.lblOneFingerTapGestureActive.TabIndex = 2;
            this.lblOneFingerTapGestureActive.Text = "Off";
            this.lblOneFingerTapGestureActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOneFingerTapGestureActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlTwoFingerTapGesture
            // 
            this.pnlTwoFingerTapGesture.Controls.Add(this.btnTwoFingerTapGesture);
            this.pnlTwoFingerTapGesture.Controls.Add(this.lblTwoFingerTapGesture);
            this.pnlTwoFingerTapGesture.Controls.Add(this.lblTwoFingerTapGestureActive);
            this.pnlTwoFingerTapGesture.Location = new System.Drawing.Point(15, 60);
            this.pnlTwoFingerTapGesture.Name = "pnlTwoFingerTapGesture";
            this.pnlTwoFingerTapGesture.Size = new System.Drawing.Size(430, 50);
            this.pnlTwoFingerTapGesture.TabIndex = 1;
            // 
            // btnTwoFingerTapGesture
            // 
            this.btnTwoFingerTapGesture.Location = new System.Drawing.Point(5, 5);
            this.btnTwoFingerTapGesture.Name = "btnTwoFingerTapGesture";
            this.btnTwoFingerTapGesture.Size = new System.Drawing.Size(40, 40);
            this.btnTwoFingerTapGesture.TabIndex = 0;
            this.btnTwoFingerTapGesture.Text = "";
            this.btnTwoFingerTapGesture.UseVisualStyleBackColor = true;
            // 
            // lblTwoFingerTapGesture
            // 
            this.lblTwoFingerTapGesture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTwoFingerTapGesture.Location = new System.Drawing.Point(55, 5);
            this.lblTwoFingerTapGesture.Name = "lblTwoFingerTapGesture";
            this.lblTwoFingerTapGesture.Size = new System.Drawing.Size(250, 40);
            this.lblTwoFingerTapGesture.TabIndex = 1;
            this.lblTwoFingerTapGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTwoFingerTapGestureActive
            // 
            this.lblTwoFingerTapGestureActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTwoFingerTapGestureActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTwoFingerTapGestureActive.Location = new System.Drawing.Point(335, 13);
            this.lblTwoFingerTapGestureActive.Name = "lblTwoFingerTapGestureActive";
            this.lblTwoFingerTapGestureActive.Size = new System.Drawing.Size(80, 24);
            this.lblTwoFingerTapGestureActive.TabIndex = 2;
            this.lblTwoFingerTapGestureActive.Text = "Off";
            this.lblTwoFingerTapGestureActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTwoFingerTapGestureActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlTapTapHoldGesture
            // 
            this.pnlTapTapHoldGesture.Controls.Add(this.btnTapTapHoldGesture);
            this.pnlTapTapHoldGesture.Controls.Add(this.lblTapTapHoldGesture);
            this.pnlTapTapHoldGesture.Controls.Add(this.lblTapTapHoldGestureActive);
            this.pnlTapTapHoldGesture.Location = new System.Drawing.Point(15, 115);
            this.pnlTapTapHoldGesture.Name = "pnlTapTapHoldGesture";
            this.pnlTapTapHoldGesture.Size = new System.Drawing.Size(430, 50);
            this.pnlTapTapHoldGesture.TabIndex = 2;
            // 
            // btnTapTapHoldGesture
            // 
            this.btnTapTapHoldGesture.Location = new System.Drawing.Point(5, 5);
            this.btnTapTapHoldGesture.Name = "btnTapTapHoldGesture";
            this.btnTapTapHoldGesture.Size = new System.Drawing.Size(40, 40);
            this.btnTapTapHoldGesture.TabIndex = 0;
            this.btnTapTapHoldGesture.Text = "";
            this.btnTapTapHoldGesture.UseVisualStyleBackColor = true;
            // 
            // lblTapTapHoldGesture
            // 
            this.lblTapTapHoldGesture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapTapHoldGesture.Location = new System.Drawing.Point(55, 5);
            this.lblTapTapHoldGesture.Name = "lblTapTapHoldGesture";
            this.lblTapTapHoldGesture.Size = new System.Drawing.Size(250, 40);
            this.lblTapTapHoldGesture.TabIndex = 1;
            this.lblTapTapHoldGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTapTapHoldGestureActive
            // 
            this.lblTapTapHoldGestureActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTapTapHoldGestureActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTapTapHoldGestureActive.Location = new System.Drawing.Point(335, 13);
            this.lblTapTapHoldGestureActive.Name = "lblTapTapHoldGestureActive";
            this.lblTapTapHoldGestureActive.Size = new System.Drawing.Size(80, 24);
            this.lblTapTapHoldGestureActive.TabIndex = 2;
            this.lblTapTapHoldGestureActive.Text = "Off";
            this.lblTapTapHoldGestureActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTapTapHoldGestureActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlZoomGesture
            // 
            this.pnlZoomGesture.Controls.Add(this.btnZoomGesture);
            this.pnlZoomGesture.Controls.Add(this.lblZoomGesture);
            this.pnlZoomGesture.Controls.Add(this.lblZoomGestureActive);
            this.pnlZoomGesture.Location = new System.Drawing.Point(15, 170);
            this.pnlZoomGesture.Name = "pnlZoomGesture";
            this.pnlZoomGesture.Size = new System.Drawing.Size(430, 50);
            this.pnlZoomGesture.TabIndex = 3;
            // 
            // btnZoomGesture
            // 
            this.btnZoomGesture.Location = new System.Drawing.Point(5, 5);
            this.btnZoomGesture.Name = "btnZoomGesture";
            this.btnZoomGesture.Size = new System.Drawing.Size(40, 40);
            this.btnZoomGesture.TabIndex = 0;
            this.btnZoomGesture.Text = "";
            this.btnZoomGesture.UseVisualStyleBackColor = true;
            // 
            // lblZoomGesture
            // 
            this.lblZoomGesture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoomGesture.Location = new System.Drawing.Point(55, 5);
            this.lblZoomGesture.Name = "lblZoomGesture";
            this.lblZoomGesture.Size = new System.Drawing.Size(250, 40);
            this.lblZoomGesture.TabIndex = 1;
            this.lblZoomGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblZoomGestureActive
            // 
            this.lblZoomGestureActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZoomGestureActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblZoomGestureActive.Location = new System.Drawing.Point(335, 13);
            this.lblZoomGestureActive.Name = "lblZoomGestureActive";
            this.lblZoomGestureActive.Size = new System.Drawing.Size(80, 24);
            this.lblZoomGestureActive.TabIndex = 2;
            this.lblZoomGestureActive.Text = "Off";
            this.lblZoomGestureActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblZoomGestureActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlVerticalScrollGesture
            // 
            this.pnlVerticalScrollGesture.Controls.Add(this.btnVerticalScrollGesture);
            this.pnlVerticalScrollGesture.Controls.Add(this.lblVerticalScrollGesture);
            this.pnlVerticalScrollGesture.Controls.Add(this.lblVerticalScrollGestureActive);
            this.pnlVerticalScrollGesture.Location = new System.Drawing.Point(15, 225);
            this.pnlVerticalScrollGesture.Name = "pnlVerticalScrollGesture";
            this.pnlVerticalScrollGesture.Size = new System.Drawing.Size(430, 50);
            this.pnlVerticalScrollGesture.TabIndex = 4;
            // 
            // btnVerticalScrollGesture
            // 
            this.btnVerticalScrollGesture.Location = new System.Drawing.Point(5, 5);
            this.btnVerticalScrollGesture.Name = "btnVerticalScrollGesture";
            this.btnVerticalScrollGesture.Size = new System.Drawing.Size(40, 40);
            this.btnVerticalScrollGesture.TabIndex = 0;
            this.btnVerticalScrollGesture.Text = "";
            this.btnVerticalScrollGesture.UseVisualStyleBackColor = true;
            // 
            // lblVerticalScrollGesture
            // 
            this.lblVerticalScrollGesture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerticalScrollGesture.Location = new System.Drawing.Point(55, 5);
            this.lblVerticalScrollGesture.Name = "lblVerticalScrollGesture";
            this.lblVerticalScrollGesture.Size = new System.Drawing.Size(250, 40);
            this.lblVerticalScrollGesture.TabIndex = 1;
            this.lblVerticalScrollGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVerticalScrollGestureActive
            // 
            this.lblVerticalScrollGestureActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVerticalScrollGestureActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVerticalScrollGestureActive.Location = new System.Drawing.Point(335, 13);
            this.lblVerticalScrollGestureActive.Name = "lblVerticalScrollGestureActive";
            this.lblVerticalScrollGestureActive.Size = new System.Drawing.Size(80, 24);
            this.lblVerticalScrollGestureActive.TabIndex = 2;
            this.lblVerticalScrollGestureActive.Text = "Off";
            this.lblVerticalScrollGestureActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVerticalScrollGestureActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // pnlHorizontalScrollGesture
            // 
            this.pnlHorizontalScrollGesture.Controls.Add(this.btnHorizontalScrollGesture);
            this.pnlHorizontalScrollGesture.Controls.Add(this.lblHorizontalScrollGesture);
            this.pnlHorizontalScrollGesture.Controls.Add(this.lblHorizontalScrollGestureActive);
            this.pnlHorizontalScrollGesture.Location = new System.Drawing.Point(15, 280);
            this.pnlHorizontalScrollGesture.Name = "pnlHorizontalScrollGesture";
            this.pnlHorizontalScrollGesture.Size = new System.Drawing.Size(430, 50);
            this.pnlHorizontalScrollGesture.TabIndex = 5;
            // 
            // btnHorizontalScrollGesture
            // 
            this.btnHorizontalScrollGesture.Location = new System.Drawing.Point(5, 5);
            this.btnHorizontalScrollGesture.Name = "btnHorizontalScrollGesture";
            this.btnHorizontalScrollGesture.Size = new System.Drawing.Size(40, 40);
            this.btnHorizontalScrollGesture.TabIndex = 0;
            this.btnHorizontalScrollGesture.Text = "";
            this.btnHorizontalScrollGesture.UseVisualStyleBackColor = true;
            // 
            // lblHorizontalScrollGesture
            // 
            this.lblHorizontalScrollGesture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHorizontalScrollGesture.Location = new System.Drawing.Point(55, 5);
            this.lblHorizontalScrollGesture.Name = "lblHorizontalScrollGesture";
            this.lblHorizontalScrollGesture.Size = new System.Drawing.Size(250, 40);
            this.lblHorizontalScrollGesture.TabIndex = 1;
            this.lblHorizontalScrollGesture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHorizontalScrollGestureActive
            // 
            this.lblHorizontalScrollGestureActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHorizontalScrollGestureActive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHorizontalScrollGestureActive.Location = new System.Drawing.Point(335, 13);
            this.lblHorizontalScrollGestureActive.Name = "lblHorizontalScrollGestureActive";
            this.lblHorizontalScrollGestureActive.Size = new System.Drawing.Size(80, 24);
            this.lblHorizontalScrollGestureActive.TabIndex = 2;
            this.lblHorizontalScrollGestureActive.Text = "Off";
            this.lblHorizontalScrollGestureActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHorizontalScrollGestureActive.Click += new System.EventHandler(this.lblActive_Click);
            // 
            // lblDeactivateAllGestures
            // 
            this.lblDeactivateAllGestures.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeactivateAllGestures.Location = new System.Drawing.Point(70, 345);
            this.lblDeactivateAllGestures.Name = "lblDeactivateAllGestures";
            this.lblDeactivateAllGestures.Size = new System.Drawing.Size(250, 24);
            this.lblDeactivateAllGestures.TabIndex = 6;
            this.lblDeactivateAllGestures.Text = "Deactivate all";
            this.lblDeactivateAllGestures.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeactivateAllGesturesSwitch
            // 
            this.lblDeactivateAllGesturesSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDeactivateAllGesturesSwitch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeactivateAllGesturesSwitch.Location = new System.Drawing.Point(350, 345);
            this.lblDeactivateAllGesturesSwitch.Name = "lblDeactivateAllGesturesSwitch";
            this.lblDeactivateAllGesturesSwitch.Size = new System.Drawing.Size(80, 24);
            this.lblDeactivateAllGesturesSwitch.TabIndex = 7;
            this.lblDeactivateAllGesturesSwitch.Text = "Off";
            this.lblDeactivateAllGesturesSwitch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDeactivateAllGesturesSwitch.Click += new System.EventHandler(this.lblDeactivateAllGesturesSwitch_Click);
            // 
            // picProductImage
            // 
            this.picProductImage.Location = new System.Drawing.Point(50, 10);
            this.picProductImage.Name = "picProductImage";
            this.picProductImage.Size = new System.Drawing.Size(400, 180);
            this.picProductImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picProductImage.TabIndex = 0;
            this.picProductImage.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 620);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GartaZa";
            this.pnlMenu.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlAdvanced.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlMouseButton.ResumeLayout(false);
            this.pnlMacro.ResumeLayout(false);
            this.pnlText.ResumeLayout(false);
            this.pnlKeyCombination.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlLeftMouseButton.ResumeLayout(false);
            this.pnlRightMouseButton.ResumeLayout(false);
            this.pnlScrollUpButton.ResumeLayout(false);
            this.pnlScrollDownButton.ResumeLayout(false);
            this.pnlSoftKeys.ResumeLayout(false);
            this.pnlTopLeftSoftKey.ResumeLayout(false);
            this.pnlTopRightSoftKey.ResumeLayout(false);
            this.pnlBottomRightSoftKey.ResumeLayout(false);
            this.pnlBottomLeftSoftKey.ResumeLayout(false);
            this.pnlGestures.ResumeLayout(false);
            this.pnlOneFingerTapGesture.ResumeLayout(false);
            this.pnlTwoFingerTapGesture.ResumeLayout(false);
            this.pnlTapTapHoldGesture.ResumeLayout(false);
            this.pnlZoomGesture.ResumeLayout(false);
            this.pnlVerticalScrollGesture.ResumeLayout(false);
            this.pnlHorizontalScrollGesture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBackLightIntensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBacklightTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursorResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbScrollSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftkeysize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSlowmodespeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductImage)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

using System.Collections.Generic;

namespace GartaZa
{
    /// <summary>
    /// One profile: each key's action, the on/off switches, the texts and key combinations and the
    /// advanced settings that Sync sends to the pad. A new ProfileData is the standard profile.
    /// Public fields, so that XmlSerializer writes them to data.xml and the form can pass array
    /// elements as out arguments.
    /// </summary>
    public class ProfileData
    {
        public string Name = "";

        // Command bytes of the physical buttons and soft keys (Configuration.HID_WIN_CMD_*).
        public byte LeftClick = Configuration.Instance.leftclick;
        public byte RightClick = Configuration.Instance.rightclick;
        public byte ScrollUp = Configuration.Instance.scroll_up_click;
        public byte ScrollDown = Configuration.Instance.scroll_down_click;
        public byte Softkey1 = Configuration.Instance.softkey1;
        public byte Softkey2 = Configuration.Instance.softkey2;
        public byte Softkey3 = Configuration.Instance.softkey3;
        public byte Softkey4 = Configuration.Instance.softkey4;

        // Switches: 1 is on. MouseButtons: left, right, scroll up, scroll down. Softkeys: 1 to 4.
        // Gestures: one-finger tap, two-finger tap, tap-tap-hold, zoom, vertical and horizontal
        // scroll.
        public int[] MouseButtons = { 1, 1, 1, 1 };
        public int[] Softkeys = { 1, 1, 1, 1 };
        public int[] Gestures = { 1, 1, 1, 1, 1, 1 };
        public int DisableAllGestures = 0;
        public int HorizontalScroll = 1;
        public int LeftHanded = 0;
        public int InvertScroll = 0;
        // 0 off, 1 left, 2 right.
        public int VerticalScroll = 2;

        // Slider values, inside the ranges of their sliders.
        public int BackLightIntensity = 50;
        public int BackLightTimer = 300;
        public int Sensitivity = 10;
        public int ScrollVelocity = 10;
        public int Acceleration = 5;
        public int SoftkeySize = 10;
        public int SlowmodeFactor = 5;

        // Settings without a slider.
        public int SpeedSlope = 1;
        public int ScrollFinalVelocity = 10;
        public int Hysteres1 = 10;
        public int Hysteres2 = 10;
        public int Hysteres3 = 10;
        public int Hysteres4 = 10;
        public int TapTimer = 200;
        public int DoubleTapTimer = 300;

        // TextN is the text as sent (one "\n" after each line), AtextN the text as entered, and
        // TextNKeys its modifier and key-code pairs.
        public string Text1 = "";
        public string Text2 = "";
        public string Text3 = "";
        public string Atext1 = "";
        public string Atext2 = "";
        public string Atext3 = "";
        public List<byte> Text1Keys = new List<byte>();
        public List<byte> Text2Keys = new List<byte>();
        public List<byte> Text3Keys = new List<byte>();

        // Key combination N belongs to key N (the four physical buttons, then the soft keys
        // clockwise); "" means none.
        public string KeyCombination1 = "";
        public string KeyCombination2 = "";
        public string KeyCombination3 = "";
        public string KeyCombination4 = "";
        public string KeyCombination5 = "";
        public string KeyCombination6 = "";
        public string KeyCombination7 = "";
        public string KeyCombination8 = "";
        public byte KeyCombinationKey1;
        public byte KeyCombinationKey2;
        public byte KeyCombinationKey3;
        public byte KeyCombinationKey4;
        public byte KeyCombinationKey5;
        public byte KeyCombinationKey6;
        public byte KeyCombinationKey7;
        public byte KeyCombinationKey8;
        public byte KeyCombinationModifier1;
        public byte KeyCombinationModifier2;
        public byte KeyCombinationModifier3;
        public byte KeyCombinationModifier4;
        public byte KeyCombinationModifier5;
        public byte KeyCombinationModifier6;
        public byte KeyCombinationModifier7;
        public byte KeyCombinationModifier8;
    }
}

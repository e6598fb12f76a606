/*
 * Holds, in one lazily created shared instance, the byte values sent to the device: the report ID,
 * the command codes, the default button and soft-key actions, and a table that maps typed
 * characters to a modifier byte plus a key code. The character table and
 * getCommandForSpecialString give key codes from the USB HID keyboard usage table; for example,
 * 'a' is 0x04 and ENTER is 0x28. getStringForCommand goes the other way for action codes. It turns
 * a code into display text, reading profile text for the text and key-combination slots. All
 * fields are public and mutable on the single instance, so a change made through Instance is seen
 * by every later caller.
 */
using GartaZa.LanguageResources;
using System;

namespace GartaZa
{
    /// <summary>
    /// The private constructor leaves Instance as the only way to get an object, so all callers
    /// share one set of values.
    /// </summary>
    class Configuration
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static Configuration instance = null;

        /// <summary>
        /// First byte of a command packet; the firmware popup sends {report_id,
        /// cmd_config_enter_dfu, 0, 0, 0, 0, 0, 0}, an eight-byte packet with the command code
        /// second.
        /// </summary>
        public byte report_id = 0x04;

        /// <summary>
        /// Command codes that follow report_id; they run from 0x01 to 0x12 without gaps, with
        /// cmd_cmd_update_neonode and cmd_finish outside that run.
        /// </summary>
        public byte cmd_config_buttons = 0x01;
        public byte cmd_config_buttons_disable = 0x02;
        public byte cmd_config_softkeys = 0x03;
        public byte cmd_config_softkeys_disable = 0x04;
        public byte cmd_config_general = 0x05;
        public byte cmd_read_deviceid = 0x06;
        public byte cmd_config_text_init = 0x07;
        public byte cmd_config_text_continued = 0x08;
        public byte cmd_config_text_end = 0x09;
        public byte cmd_config_gestures_disable = 0x0A;
        public byte cmd_config_softkey_size = 0x0B;
        public byte cmd_config_pointer_sensitivity = 0x0C;
        public byte cmd_config_set_scroll = 0x0D;
        public byte cmd_config_set_led_setting = 0x0E;
        public byte cmd_config_set_hysteres = 0x0F;
        public byte cmd_config_set_timers = 0x10;
        public byte cmd_config_set_misc = 0x11;
        public byte cmd_config_enter_dfu = 0x12;
        public byte cmd_cmd_update_neonode = 0x24;

        public byte cmd_finish = 0x44;

        /// <summary>
        /// The default actions of soft keys 1 to 4: copy, paste, zoom in and zoom out.
        /// </summary>
        public byte softkey1 = HID_WIN_CMD_COPY;
        public byte softkey2 = HID_WIN_CMD_PASTE;
        public byte softkey3 = HID_WIN_CMD_ZOOM_IN;
        public byte softkey4 = HID_WIN_CMD_ZOOM_OUT;

        /// <summary>
        /// The default actions of the four physical buttons.
        /// </summary>
        public byte leftclick = HID_WIN_CMD_LEFTCLICK;
        public byte rightclick = HID_WIN_CMD_RIGHTCLICK;
        public byte scroll_up_click = HID_WIN_CMD_SCROLLUP;
        public byte scroll_down_click = HID_WIN_CMD_SCROLLDOWN;

        /// <summary>
        /// Action codes stored in softkey1 to softkey4 and in the button fields, and turned into
        /// text by getStringForCommand. Being const lets them serve as case labels in that switch,
        /// so each value must stay distinct or the switch will not compile.
        /// </summary>
        public const byte HID_WIN_CMD_COPY = 0;
        public const byte HID_WIN_CMD_PASTE = 1;
        public const byte HID_WIN_CMD_ZOOM_IN = 3;
        public const byte HID_WIN_CMD_ZOOM_OUT = 2;
        public const byte HID_WIN_CMD_LEFTCLICK = 8;
        public const byte HID_WIN_CMD_RIGHTCLICK = 9;
        public const byte HID_WIN_CMD_SCROLLUP = 10;
        public const byte HID_WIN_CMD_SCROLLDOWN = 11;
        /// <summary>
        /// AUTOSCROLL has no case in getStringForCommand, so its text comes back empty.
        /// </summary>
        public const byte HID_WIN_CMD_AUTOSCROLL = 18;
        public const byte HID_WIN_CMD_BUTTON4 = 19;
        public const byte HID_WIN_CMD_BUTTON5 = 20;
        public const byte HID_WIN_CMD_CLICKLOCK = 21;
        public const byte HID_WIN_CMD_CALCULATOR = 17;
        public const byte HID_WIN_CMD_ACTIVITYVIEW = 22;
        public const byte HID_WIN_CMD_DOUBLE_LEFTCLICK = 35;
        public const byte HID_WIN_CMD_BACK = 13;
        public const byte HID_WIN_CMD_FORWARD = 12;
        /// <summary>
        /// The three TEXT codes and the eight KEYC codes are the slots whose text comes from the
        /// current ProfileData rather than from Strings.
        /// </summary>
        public const byte HID_WIN_CMD_TEXT1 = 23;
        public const byte HID_WIN_CMD_TEXT2 = 24;
        public const byte HID_WIN_CMD_TEXT3 = 25;
        public const byte HID_WIN_CMD_KEYC1 = 26;
        public const byte HID_WIN_CMD_KEYC2 = 27;
        public const byte HID_WIN_CMD_KEYC3 = 28;
        public const byte HID_WIN_CMD_KEYC4 = 29;
        public const byte HID_WIN_CMD_KEYC5 = 30;
        public const byte HID_WIN_CMD_KEYC6 = 31;
        public const byte HID_WIN_CMD_KEYC7 = 32;
        public const byte HID_WIN_CMD_KEYC8 = 33;
        public const byte HID_WIN_CMD_SLOWMODE = 34;
        public const byte HID_WIN_CMD_LOCKMOUSE = 37;

        /// <summary>
        /// Modifier bytes for the Key table, laid out as HID keyboard modifier bits: 0x02 is the
        /// left Shift bit, and 0x05 sets the left Ctrl bit (0x01) and the left Alt bit (0x04)
        /// together.
        /// </summary>
        private const byte modifier_shift = 0x02;
        private const byte modifier_ctrl_leftAlt = 0x05;
        /// <summary>
        /// 0x04 &lt;&lt; 4 evaluates to 0x40, the right Alt bit; it is a constant expression that
        /// fits a byte, so it can still be declared const byte.
        /// </summary>
        private const byte modifier_rightAlt = 0x04 << 4;

        /// <summary>
        /// Maps each typed character to the modifier byte and key code to send; every character
        /// appears once, but several share a key code. For example, 'å' and 'ü' both use 0x2f with
        /// no modifier, while 'Å' uses 0x2f with shift. A lookup by key code would be ambiguous,
        /// but a lookup by character finds exactly one entry. The code names the key's position
        /// rather than its printed symbol, so '/' is shift plus 0x24, the same key as '7'.
        /// </summary>
        public Key[] keys = new Key[]
            {
                new Key('a', 0x00, 0x04),
                new Key('b', 0x00, 0x05),
                new Key('c', 0x00, 0x06),
                new Key('d', 0x00, 0x07),
                new Key('e', 0x00, 0x08),
                new Key('f', 0x00, 0x09),
                new Key('g', 0x00, 0x0a),
                new Key('h', 0x00, 0x0b),
                new Key('i', 0x00, 0x0c),
                new Key('j', 0x00, 0x0d),
                new Key('k', 0x00, 0x0e),
                new Key('l', 0x00, 0x0f),
                new Key('m', 0x00, 0x10),
                new Key('n', 0x00, 0x11),
                new Key('o', 0x00, 0x12),
                new Key('p', 0x00, 0x13),
                new Key('q', 0x00, 0x14),
                new Key('r', 0x00, 0x15),
                new Key('s', 0x00, 0x16),
                new Key('t', 0x00, 0x17),
                new Key('u', 0x00, 0x18),
                new Key('v', 0x00, 0x19),
                new Key('w', 0x00, 0x1a),
                new Key('x', 0x00, 0x1b),
                new Key('y', 0x00, 0x1c),
                new Key('z', 0x00, 0x1d),
                new Key('å', 0x00, 0x2f),
                new Key('ü', 0x00, 0x2f),
                new Key('ä', 0x00, 0x34),
                new Key('æ', 0x00, 0x34),
                new Key('ö', 0x00, 0x33),
                new Key('ø', 0x00, 0x33),

                // uppercase below. Shift has modifier bytecode 0x02
                new Key('A', modifier_shift, 0x04),
                new Key('B', modifier_shift, 0x05),
                new Key('C', modifier_shift, 0x06),
                new Key('D', modifier_shift, 0x07),
                new Key('E', modifier_shift, 0x08),
                new Key('F', modifier_shift, 0x09),
                new Key('G', modifier_shift, 0x0a),
                new Key('H', modifier_shift, 0x0b),
                new Key('I', modifier_shift, 0x0c),
                new Key('J', modifier_shift, 0x0d),
                new Key('K', modifier_shift, 0x0e),
                new Key('L', modifier_shift, 0x0f),
                new Key('M', modifier_shift, 0x10),
                new Key('N', modifier_shift, 0x11),
                new Key('O', modifier_shift, 0x12),
                new Key('P', modifier_shift, 0x13),
                new Key('Q', modifier_shift, 0x14),
                new Key('R', modifier_shift, 0x15),
                new Key('S', modifier_shift, 0x16),
                new Key('T', modifier_shift, 0x17),
                new Key('U', modifier_shift, 0x18),
                new Key('V', modifier_shift, 0x19),
                new Key('W', modifier_shift, 0x1a),
                new Key('X', modifier_shift, 0x1b),
                new Key('Y', modifier_shift, 0x1c),
                new Key('Z', modifier_shift, 0x1d),
                new Key('Å', modifier_shift, 0x2f),
                new Key('Ü', modifier_shift, 0x2f),
                new Key('Ä', modifier_shift, 0x34),
                new Key('Æ', modifier_shift, 0x34),
                new Key('Ö', modifier_shift, 0x33),
                new Key('Ø', modifier_shift, 0x33),

                new Key('1', 0x00, 0x1e),
                new Key('2', 0x00, 0x1f),
                new Key('3', 0x00, 0x20),
                new Key('4', 0x00, 0x21),
                new Key('5', 0x00, 0x22),
                new Key('6', 0x00, 0x23),
                new Key('7', 0x00, 0x24),
                new Key('8', 0x00, 0x25),
                new Key('9', 0x00, 0x26),
                new Key('0', 0x00, 0x27),
                new Key('+', 0x00, 0x2d),
                new Key('´', 0x00, 0x2e),
                new Key(' ', 0x00, 0x2c),
                new Key('¨', 0x00, 0x30),
                new Key(',', 0x00, 0x36),
                new Key('.', 0x00, 0x37),
                new Key('-', 0x00, 0x38),

                new Key('©', modifier_ctrl_leftAlt, 0x06),
                new Key('™', modifier_ctrl_leftAlt, 0x17),
                new Key('®', modifier_ctrl_leftAlt, 0x15),
                
                new Key(';', modifier_shift, 0x36),
                new Key(':', modifier_shift, 0x37),
                new Key('_', modifier_shift, 0x38),
                new Key('!', modifier_shift, 0x1e),
                new Key('"', modifier_shift, 0x1f),
                new Key('#', modifier_shift, 0x20),
                new Key('¤', modifier_shift, 0x21),
                new Key('%', modifier_shift, 0x22),
                new Key('&', modifier_shift, 0x23),
                new Key('/', modifier_shift, 0x24),
                new Key('(', modifier_shift, 0x25),
                new Key(')', modifier_shift, 0x26),
                new Key('=', modifier_shift, 0x27),
                new Key('?', modifier_shift, 0x2d),

                new Key('@', modifier_rightAlt, 0x1f),
                new Key('£', modifier_rightAlt, 0x20),
                new Key('$', modifier_rightAlt, 0x21),
                new Key('€', modifier_rightAlt, 0x22),
                new Key('{', modifier_rightAlt, 0x23),
                new Key('[', modifier_rightAlt, 0x24),
                new Key(']', modifier_rightAlt, 0x25),
                new Key('}', modifier_rightAlt, 0x26),
                new Key('\\', modifier_rightAlt, 0x2d),
                
                // ENTER
                new Key('\n', 0x00, 0x28)            
                
            };


        /// <summary>
        /// Private and empty, so no other class can create a second instance; all values come from
        /// the field initializers.
        /// </summary>
        private Configuration()
        {

        }

        /// <summary>
        /// Creates the instance on the first read and returns that same object on every later read,
        /// so changes to its public fields persist for the rest of the run.
        /// </summary>
        public static Configuration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Configuration();

                }
                return instance;
            }
        }

        /// <summary>
        /// Maps a special-key label to its HID key code, or to 0x00 when nothing matches. The input
        /// is upper-cased first, so "f5" becomes "F5" and returns 0x3E, and a null input throws
        /// NullReferenceException at ToUpper. Labels with a line break match only when a single
        /// '\n' sits between the words.
        /// </summary>
        public byte getCommandForSpecialString(string input)
        {
            switch(input.ToUpper())
            {
                case "ESC":
                    return 0x29;
                case "F1":
                    return 0x3A;
                case "F2":
                    return 0x3B;
                case "F3":
                    return 0x3C;
                case "F4":
                    return 0x3D;
                case "F5":
                    return 0x3E;
                case "F6":
                    return 0x3F;
                case "F7":
                    return 0x40;
                case "F8":
                    return 0x41;
                case "F9":
                    return 0x42;
                case "F10":
                    return 0x43;
                case "F11":
                    return 0x44;
                case "F12":
                    return 0x45;
                // These labels carry a line break, so "PRINT SCREEN" written with a space does not
                // match and yields 0x00.
                case "PRINT\nSCREEN":
                    return 0x46;
                case "SCROLL\nLOCK":
                    return 0x47;
                case "PAUSE\nBREAK":
                    return 0x48;
                case "BACKSPACE":
                    return 0x2A;
                case "ENTER":
                    return 0x28;
                case "INSERT":
                    return 0x49;
                case "HOME":
                    return 0x4A;
                case "PGUP":
                    return 0x4B;
                case "DELETE":
                    return 0x4C;
                case "END":
                    return 0x4D;
                case "PAGE\nDOWN":
                    return 0x4E;
                case "NUM\nLOCK":
                    return 0x53;
                // WIN and SHIFT return values outside the 0x28 to 0x53 run of the other labels:
                // SHIFT gives 0x02, the same value as modifier_shift, and WIN gives 0xE3.
                case "WIN":
                    return 0xE3;
                case "CAPSLOCK":
                    return 0x39;
                case "SHIFT":
                    return 0x02;
                case "TAB":
                    return 0x2B;
                case "RIGHT":
                    return 0x4F;
                case "LEFT":
                    return 0x50;
                case "DOWN":
                    return 0x51;
                case "UP":
                    return 0x52;
            }
            // Returned for any label not listed above.
            return 0x00;
        }

        /// <summary>
        /// Returns the display text for an action code. Fixed actions come from the localized
        /// Strings resources. TEXT1 to TEXT3 return "Text: " followed by the profile's text, and
        /// KEYC1 to KEYC8 return the profile's key-combination string unchanged. currentProfile is
        /// read only in those eleven cases, so other codes also work with a null profile. Codes
        /// without a case, such as HID_WIN_CMD_AUTOSCROLL (18), return an empty string.
        /// </summary>
        public string getStringForCommand(byte choice, ProfileData currentProfile)
        {
            switch(choice)
            {
                case HID_WIN_CMD_COPY:
                    return Strings.macroCopy;
                case HID_WIN_CMD_PASTE:
                    return Strings.macroPaste;
                case HID_WIN_CMD_ZOOM_IN:
                    return Strings.zoomIn;
                case HID_WIN_CMD_ZOOM_OUT:
                    return Strings.zoomOut;
                case HID_WIN_CMD_LEFTCLICK:
                    return Strings.leftMouseButton;
                case HID_WIN_CMD_RIGHTCLICK:
                    return Strings.rightMouseButton;
                case HID_WIN_CMD_SCROLLUP:
                    return Strings.scrollUp;
                case HID_WIN_CMD_SCROLLDOWN:
                    return Strings.scrollDown;
                case HID_WIN_CMD_BUTTON4:
                    return Strings.fourthMouseButton;
                case HID_WIN_CMD_BUTTON5:
                    return Strings.fifthMouseButton;
                case HID_WIN_CMD_CLICKLOCK:
                    return Strings.clickLock;
                case HID_WIN_CMD_DOUBLE_LEFTCLICK:
                    return Strings.doubleLeftClick;
                case HID_WIN_CMD_ACTIVITYVIEW:
                    return Strings.activityView;
                case HID_WIN_CMD_CALCULATOR:
                    return Strings.calculator;
                case HID_WIN_CMD_BACK:
                    return Strings.previousWebPage;
                case HID_WIN_CMD_FORWARD:
                    return Strings.nextWebPage;
                case HID_WIN_CMD_SLOWMODE:
                    return Strings.slowmode;
                case HID_WIN_CMD_LOCKMOUSE:
                    return Strings.lockMouseArea;
                case HID_WIN_CMD_TEXT1:
                    // With Atext1 set to "hello" the result is "Text: hello"; a null Atext1 gives
                    // "Text: ", since string concatenation treats null as empty.
                    return "Text: " + currentProfile.Atext1;
                case HID_WIN_CMD_TEXT2:
                    return "Text: " + currentProfile.Atext2;
                case HID_WIN_CMD_TEXT3:
                    return "Text: " + currentProfile.Atext3;
                case HID_WIN_CMD_KEYC1:
                    return currentProfile.KeyCombination1;
                case HID_WIN_CMD_KEYC2:
                    return currentProfile.KeyCombination2;
                case HID_WIN_CMD_KEYC3:
                    return currentProfile.KeyCombination3;
                case HID_WIN_CMD_KEYC4:
                    return currentProfile.KeyCombination4;
                case HID_WIN_CMD_KEYC5:
                    return currentProfile.KeyCombination5;
                case HID_WIN_CMD_KEYC6:
                    return currentProfile.KeyCombination6;
                case HID_WIN_CMD_KEYC7:
                    return currentProfile.KeyCombination7;
                case HID_WIN_CMD_KEYC8:
                    return currentProfile.KeyCombination8;
            }
            return "";
        }
    }
}

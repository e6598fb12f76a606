/*
 * Gives the pad's command bytes second names, grouped by the list that offers them (macro, mouse
 * button, text). Each is a compile-time constant equal to its Configuration.HID_WIN_CMD value, so
 * a byte stored under either name compares equal.
 */
namespace GartaZa
{
    /// <summary>
    /// Command bytes of the actions offered in the Macro, Mouse button and Text lists. They are
    /// the HID_WIN_CMD numbers of Configuration.
    /// </summary>
    public static class USB_Commands
    {
        public const byte COMMAND_MACRO_COPY = Configuration.HID_WIN_CMD_COPY;
        public const byte COMMAND_MACRO_PASTE = Configuration.HID_WIN_CMD_PASTE;
        public const byte COMMAND_MACRO_ZOOM_OUT = Configuration.HID_WIN_CMD_ZOOM_OUT;
        public const byte COMMAND_MACRO_ZOOM_IN = Configuration.HID_WIN_CMD_ZOOM_IN;
        /// <summary>
        /// These four are the actions of the four physical buttons: left click, right click, scroll
        /// up and scroll down.
        /// </summary>
        public const byte COMMAND_BUTTON_LMB_CLICK = Configuration.HID_WIN_CMD_LEFTCLICK;
        public const byte COMMAND_BUTTON_RMB_CLICK = Configuration.HID_WIN_CMD_RIGHTCLICK;
        public const byte COMMAND_BUTTON_SCROLL_UP = Configuration.HID_WIN_CMD_SCROLLUP;
        public const byte COMMAND_BUTTON_SCROLL_DOWN = Configuration.HID_WIN_CMD_SCROLLDOWN;
        /// <summary>
        /// Forward and back go under arrow names: the right arrow is HID_WIN_CMD_FORWARD and the
        /// left arrow is HID_WIN_CMD_BACK.
        /// </summary>
        public const byte COMMAND_MACRO_WEBPAGE_RIGHT_ARROW = Configuration.HID_WIN_CMD_FORWARD;
        public const byte COMMAND_MACRO_WEBBACK_LEFT_ARROW = Configuration.HID_WIN_CMD_BACK;
        public const byte COMMAND_MACRO_CALCULATOR = Configuration.HID_WIN_CMD_CALCULATOR;
        public const byte COMMAND_MACRO_MOUSEMACRO_AUTOSCROLL = Configuration.HID_WIN_CMD_AUTOSCROLL;
        public const byte COMMAND_MACRO_MOUSEMACRO_4THB = Configuration.HID_WIN_CMD_BUTTON4;
        public const byte COMMAND_MACRO_MOUSEMACRO_5THB = Configuration.HID_WIN_CMD_BUTTON5;
        public const byte COMMAND_MACRO_CLICKLOCK = Configuration.HID_WIN_CMD_CLICKLOCK;
        public const byte COMMAND_MACRO_ACTIVITY_VIEW = Configuration.HID_WIN_CMD_ACTIVITYVIEW;
        /// <summary>
        /// There is one command for each of the three texts that ProfileData keeps as Text1 to
        /// Text3.
        /// </summary>
        public const byte COMMAND_TEXT1 = Configuration.HID_WIN_CMD_TEXT1;
        public const byte COMMAND_TEXT2 = Configuration.HID_WIN_CMD_TEXT2;
        public const byte COMMAND_TEXT3 = Configuration.HID_WIN_CMD_TEXT3;
        public const byte COMMAND_SLOW_MODE = Configuration.HID_WIN_CMD_SLOWMODE;
        /// <summary>
        /// Double click and lock area come after the text commands but draw on the same HID_WIN_CMD
        /// set.
        /// </summary>
        public const byte COMMAND_DOUBLE_LMB_CLICK = Configuration.HID_WIN_CMD_DOUBLE_LEFTCLICK;
        public const byte COMMAND_MACRO_LOCK_AREA = Configuration.HID_WIN_CMD_LOCKMOUSE;
    }
}

/*
 * Holds one keystroke as a character paired with a modifier byte and a code byte, all settable
 * after construction.
 */
using System;

namespace GartaZa
{
    public class Key
    {
        public char Char { get; set; }
        public byte Modifier { get; set; }
        public byte Code { get; set; }

        public Key(char Char, byte modifier, byte code)
        {
            this.Char = Char;
            Modifier = modifier;
            Code = code;
        }
    }
}

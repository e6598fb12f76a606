/*
 * Pairs a display name and description with the one-byte command code that the entry stands for.
 */
namespace GartaZa
{
    public class CommandItem
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public byte Command { get; set; }
        public CommandItem(string name, string desc, byte command)
        {
            Name = name;
            Description = desc;
            Command = command;
        }
    }
}

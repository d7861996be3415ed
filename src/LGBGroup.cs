/*
 * Describes one group of rows: its name, type character, first and last row index, and, while
 * reading, the raw text of its first key line.
 */
using System.Linq;

namespace FMTranslate
{
    class LGBGroup
    {
        public string Previous { get; set; }
        public string Name { get; set; }
        public char Type { get; set; }
        public int Start { get; set; }
        public int End { get; set; }
        public string Nextline { get; set; }

        public override string ToString()
        {
            // Example: ".ResStrings.Type(11)" splits into three parts and gives ".ResStrings";
            // "TfrmMain.Type(1)" splits into two and gives "TfrmMain".
            var values = Name.Split('.');
            if (values.GetType().IsArray)
            {
                if (values.Count() > 2)
                {
                    return "." + values[1];
                }
                else
                {
                    return values[0];
                }
            }
            return Name;
        }

        // Constructor
        public LGBGroup()
        {
            // Previous and Nextline are left null by this constructor.
            this.Name = "";
            this.Type = (char)0;
            this.Start = 0;
            this.End = 0;
        }

        // Constructor 2 
        public LGBGroup(string name, char type, int start, int end = 0)
        {
            this.Name = name;
            this.Type = type;
            this.Start = start;
            this.End = end;

            // Previous starts as the name so the reader can cut it from the first key line.
            this.Previous = name;
            this.Nextline = "";
        }
    }
}

/*
 * Holds a theme's lobby and name colours together with fixed-size arrays of weapons, objects and
 * special objects, and moves them to and from a sectioned text file. WriteToFile emits a GENERAL
 * section of colour triples, then one header and section per array, with each element writing its
 * own lines. ReadFromFile walks the same layout purely by position, calling ReadAbsLine once where
 * each header stands, so both methods must keep the same member and array order. ImportFromFile
 * fills only the weapons and objects from another reader.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DSLieroThemeEditor
{
    /// <summary>
    /// A whole theme: the lobby colours of the GENERAL section, then the weapons, objects and
    /// special objects, written and read in that order.
    /// </summary>
    class Theme
    {
        /// <summary>
        /// The array lengths fix how many entries each section writes and reads; changing one
        /// shifts every value that ReadFromFile takes after that section.
        /// </summary>
        public Weapon[] weapons = new Weapon[40];
        public Object[] objects = new Object[24];
        public SpecialObject[] specialObjects = new SpecialObject[14];

        /// <summary>
        /// Category groups these colours and Description labels them for System.ComponentModel
        /// consumers such as a property grid.
        /// </summary>
        [Category("Lobby")]
        [Description("Background color")]
        public Color background { get; set; }
        [Category("Lobby")]
        [Description("Start color of the border gradient")]
        public Color borderGradientStart { get; set; }
        [Category("Lobby")]
        [Description("End color of the border gradient")]
        public Color borderGradientEnd { get; set; }
        [Category("Lobby")]
        [Description("Color of the border lines")]
        public Color borderLines { get; set; }
        [Category("Lobby")]
        [Description("Color of the selected lobby item")]
        public Color lobbyItemSelect { get; set; }
        [Category("Lobby")]
        [Description("Color of the lines between lobby items")]
        public Color lobbyItemLines { get; set; }
        [Category("Names")]
        [Description("Font color of the host's name")]
        public Color nameHostFont { get; set; }
        [Category("Names")]
        [Description("Font color of the bots' names")]
        public Color nameBotFont { get; set; }
        [Category("Names")]
        [Description("Font color of the other players' names")]
        public Color nameNormalFont { get; set; }
        [Category("Names")]
        [Description("Font color of the selected name")]
        public Color nameSelectedFont { get; set; }

        /// <summary>
        /// Fills every slot so that no element is null when the loops in the write, read and import
        /// methods call into it; each element's index is its array position.
        /// </summary>
        public Theme()
        {
            for (int i = 0; i < weapons.Length; i++)
                weapons[i] = new Weapon { index = i };
            for (int i = 0; i < objects.Length; i++)
                objects[i] = new Object { index = i };
            for (int i = 0; i < specialObjects.Length; i++)
                specialObjects[i] = new SpecialObject { index = i };
        }

        /// <summary>
        /// Each colour is three lines: the name followed by "Red=", "Green=" and "Blue=".
        /// </summary>
        private static void WriteColor(StreamWriter s, string name, Color color)
        {
            // Only R, G and B are written, so alpha is lost; for a background of (10, 20, 30) this
            // writes "backgroundRed=10", "backgroundGreen=20" and "backgroundBlue=30".
            s.WriteLine(name + "Red=" + color.R);
            s.WriteLine(name + "Green=" + color.G);
            s.WriteLine(name + "Blue=" + color.B);
        }

        /// <summary>
        /// The three-argument FromArgb yields an opaque colour and throws ArgumentException if any
        /// value read is outside 0 to 255.
        /// </summary>
        private static Color ReadColor(Reader reader)
        {
            // Arguments are evaluated left to right: red, green, blue.
            return Color.FromArgb(reader.ReadInt(), reader.ReadInt(), reader.ReadInt());
        }

        public void WriteToFile(StreamWriter s)
        {
            s.WriteLine("[GENERAL]");
            WriteColor(s, "background", background);
            WriteColor(s, "borderGradientStart", borderGradientStart);
            WriteColor(s, "borderGradientEnd", borderGradientEnd);
            WriteColor(s, "borderLines", borderLines);
            WriteColor(s, "lobbyItemSelect", lobbyItemSelect);
            WriteColor(s, "lobbyItemLines", lobbyItemLines);
            // Separates the lobby colours from the name colours; ReadFromFile makes no matching
            // call between lobbyItemLines and nameHostFont.
            s.WriteLine("");
            WriteColor(s, "nameHostFont", nameHostFont);
            WriteColor(s, "nameBotFont", nameBotFont);
            WriteColor(s, "nameNormalFont", nameNormalFont);
            WriteColor(s, "nameSelectedFont", nameSelectedFont);
            s.WriteLine("");

            s.WriteLine("[WEAPONS]");
            foreach (Weapon weapon in weapons)
                weapon.WriteToFile(s);
            s.WriteLine("");

            s.WriteLine("[OBJECTS]");
            foreach (Object obj in objects)
                obj.WriteToFile(s);
            s.WriteLine("");

            s.WriteLine("[SPECIAL OBJECTS]");
            foreach (SpecialObject specialObject in specialObjects)
                specialObject.WriteToFile(s);
        }

        /// <summary>
        /// Reads what WriteToFile writes, by position; each "[...]" header is taken as it comes.
        /// </summary>
        public void ReadFromFile(Reader reader)
        {
            // Consumes the "[GENERAL]" header before the ten colours are read in the same order
            // they were written.
            reader.ReadAbsLine();
            background = ReadColor(reader);
            borderGradientStart = ReadColor(reader);
            borderGradientEnd = ReadColor(reader);
            borderLines = ReadColor(reader);
            lobbyItemSelect = ReadColor(reader);
            lobbyItemLines = ReadColor(reader);
            nameHostFont = ReadColor(reader);
            nameBotFont = ReadColor(reader);
            nameNormalFont = ReadColor(reader);
            nameSelectedFont = ReadColor(reader);

            // Consumes the "[WEAPONS]" header; every weapon then reads its own values in array
            // order.
            reader.ReadAbsLine();
            foreach (Weapon weapon in weapons)
                weapon.ReadFromFile(reader);

            reader.ReadAbsLine();
            foreach (Object obj in objects)
                obj.ReadFromFile(reader);

            reader.ReadAbsLine();
            foreach (SpecialObject specialObject in specialObjects)
                specialObject.ReadFromFile(reader);
        }

        /// <summary>
        /// Takes the weapons, then the objects, from an import file; the colours and the special
        /// objects stay as they are.
        /// </summary>
        public void ImportFromFile(Reader reader)
        {
            // Weapons must come before objects because each element reads from the shared reader
            // in turn.
            foreach (Weapon weapon in weapons)
                weapon.ImportFromFile(reader);
            foreach (Object obj in objects)
                obj.ImportFromFile(reader);
        }
    }

    /// <summary>
    /// Values are numbered from 0 in declaration order, so NOTHING is 0 and GRASSHOPPER_7 is 24;
    /// inserting or reordering a name changes the number of every name after it.
    /// </summary>
    enum SplinterType
    {
        NOTHING,
        WORM_1_PARTS,
        WORM_2_PARTS,
        PARTICLE_DISAPPEARING,
        PARTICLE_SMALL_DAMG,
        PARTICLE_MED_DAMG,
        PARTICLE_LARG_DAMG,
        BLOOD,
        SHELLS,
        CLUSTERBOMB_BOMBS,
        LARGE_NUKES,
        HELLRAIDER_BULLETS,
        SMALL_NUKES,
        NAPALM_FIREBALLS,
        DIRT,
        CHIQUITABOMB_BOMBS,
        GRASSHOPPER_1,
        GRASSHOPPER_2,
        GRASSHOPPER_3,
        GRASSHOPPER_4,
        GRASSHOPPER_5,
        FLAG_1,
        FLAG_2,
        GRASSHOPPER_6,
        GRASSHOPPER_7
    }

    /// <summary>
    /// NORMAL takes 0 implicitly; the explicit values 1 to 4 match the declaration positions.
    /// </summary>
    enum TypeOfShot
    {
        NORMAL,
        DIRECTION_1 = 1,
        STEERABLE = 2,
        DIRECTION_2 = 3,
        LASER = 4,
    }
}

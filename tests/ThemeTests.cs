/*
 * Round-trip tests for Theme. A theme comes from the embedded default text, a temp file, or a
 * fresh Theme filled by reflection. It is written through StreamWriter to temp files and compared
 * with what is read back, either value by value or byte by byte. The helpers call Reader and Theme
 * in the order MainForm does: open, read, close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace DSLieroThemeEditor
{
    /// <summary>
    /// Goes through Theme and Reader as MainForm joins them for New, Load..., Import... and
    /// Save As....
    /// </summary>
    public class ThemeTests
    {
        private static Theme New()
        {
            Reader reader = new Reader();
            reader.OpenStream(new MemoryStream(Encoding.UTF8.GetBytes(Resources._default)));
            return Read(reader);
        }

        private static Theme Load(string path)
        {
            Reader reader = new Reader();
            reader.OpenFile(path);
            return Read(reader);
        }

        private static Theme Read(Reader reader)
        {
            Theme theme = new Theme();
            theme.ReadFromFile(reader);
            reader.CloseFile();
            return theme;
        }

        private static string SaveAs(Theme theme)
        {
            string path = Path.GetTempFileName();
            using (StreamWriter writer = new StreamWriter(path))
                theme.WriteToFile(writer);
            return path;
        }

        private static IEnumerable<object> Parts(Theme theme)
        {
            // The theme comes first, then weapons, objects and special objects, matching the order
            // of ShowTheme's tree. The Zip in SaveAsThenLoadGivesBackEveryValue pairs parts by
            // this position.
            return new object[] { theme }.Concat(theme.weapons).Concat(theme.objects).Concat(theme.specialObjects);
        }

        /// <summary>
        /// Gives every property of every part of the theme a value of its own.
        /// </summary>
        private static void Fill(Theme theme)
        {
            // One counter runs across all parts, so every property gets a different number. For
            // example, the fifth property filled gets "NAME 5", true, or Color(5, 15, 35) with
            // alpha 255, depending on its type.
            int value = 0;
            foreach (object item in Parts(theme))
                foreach (PropertyInfo property in item.GetType().GetProperties())
                {
                    Type type = property.PropertyType;
                    value++;
                    if (type == typeof(string))
                        property.SetValue(item, "NAME " + value);
                    else if (type == typeof(bool))
                        property.SetValue(item, value % 2 == 0);
                    else if (type == typeof(Color))
                        property.SetValue(item, Color.FromArgb(value % 256, value * 3 % 256, value * 7 % 256));
                    else if (type.IsEnum)
                        property.SetValue(item, Enum.ToObject(type, value % 10));
                    else
                        property.SetValue(item, Convert.ChangeType(value, type));
                }
        }

        [Fact]
        public void SaveAsThenLoadGivesBackEveryValue()
        {
            Theme theme = new Theme();
            Fill(theme);
            // These overwrite filled values with a negative startFrame and a true flag, so those
            // cases are also written and read back.
            theme.objects[5].startFrame = -1;
            theme.weapons[2].explodeWhenStopped = true;
            string path = SaveAs(theme);
            string written = File.ReadAllText(path);

            Theme loaded = Load(path);

            Assert.Equal(-1, loaded.objects[5].startFrame);
            // Asserted directly, outside the loop below, which covers only properties marked
            // browsable.
            Assert.Equal(theme.nameSelectedFont, loaded.nameSelectedFont);
            // What the grid shows for editing comes back.
            foreach (var pair in Parts(theme).Zip(Parts(loaded), (saved, read) => new { saved, read }))
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(pair.saved, new Attribute[] { BrowsableAttribute.Yes }))
                    Assert.True(Equals(property.GetValue(pair.saved), property.GetValue(pair.read)), pair.saved + "." + property.Name);
            // Saving the loaded theme must reproduce the first file's text exactly, so writing is
            // stable across a round trip.
            Assert.Equal(written, File.ReadAllText(SaveAs(loaded)));
        }

        [Fact]
        public void ImportSetsWeaponsAndObjectsAndKeepsTheRest()
        {
            Theme theme = new Theme();
            theme.background = Color.FromArgb(1, 2, 3);
            theme.specialObjects[13].damage = 7;
            // Weapon k: a skipped line, its index, its name, then 46 values 100 * k + 1..46;
            // object k: its name, then 27 values 10000 + 100 * k + 1..27.
            StringBuilder file = new StringBuilder("# import file\n\n");
            // For k = 39 the values run 3901..3946, so accelerationAdd is expected to be the 1st
            // value, soundOnExplosion the 15th, startFrame the 43rd and timeToExplodeVariation the
            // 45th.
            for (int k = 0; k < theme.weapons.Length; k++)
            {
                file.Append("weapon\nindex=" + k + "\nname=GUN " + k + "\n");
                for (int p = 1; p <= 46; p++)
                    file.Append("v=" + (100 * k + p) + "\n");
            }
            // For object 23 the values run 12301..12327, so startFrame is expected to be the 25th
            // value and timeToExplodeVariation the 27th.
            for (int k = 0; k < theme.objects.Length; k++)
            {
                file.Append("name=OBJECT " + k + "\n");
                for (int p = 1; p <= 27; p++)
                    file.Append("v=" + (10000 + 100 * k + p) + "\n");
            }
            string path = Path.GetTempFileName();
            File.WriteAllText(path, file.ToString());

            Reader reader = new Reader();
            reader.OpenFile(path);
            theme.ImportFromFile(reader);
            reader.CloseFile();

            Weapon weapon = theme.weapons[39];
            Assert.Equal("GUN 39", weapon.name);
            Assert.Equal(3901, weapon.accelerationAdd);
            Assert.Equal((Sound)3915, weapon.soundOnExplosion);
            Assert.Equal(3943, weapon.startFrame);
            Assert.Equal(3945u, weapon.timeToExplodeVariation);
            Assert.Equal(10201u, theme.objects[2].bloodWhenHittingWorm);
            Assert.Equal(12325, theme.objects[23].startFrame);
            Assert.Equal(12327u, theme.objects[23].timeToExplodeVariation);
            // The background and the special objects, set before the import, must come through
            // unchanged.
            Assert.Equal(Color.FromArgb(1, 2, 3), theme.background);
            Assert.Equal(7u, theme.specialObjects[13].damage);
        }

        [Fact]
        public void NewGivesTheOriginalGamesValues()
        {
            Theme theme = New();

            // These spot checks cover weapons, objects and special objects, including a negative
            // gravity, a -1 startFrame and Sound.NONE from the default text.
            Assert.Equal(Color.FromArgb(98, 98, 98), theme.background);
            Weapon shotgun = theme.weapons[0];
            Assert.Equal("SHOTGUN", shotgun.name);
            Assert.Equal(12000u, shotgun.distribution);
            Assert.Equal(CreateOnExplosion.SMALL_EXP, shotgun.createOnExplosion);
            Assert.Equal(Sound.SHOTGUN, shotgun.soundOnLaunch);
            Assert.Equal(-1, shotgun.startFrame);
            Weapon flamer = theme.weapons[9];
            Assert.Equal(-300, flamer.gravity);
            Assert.Equal(Sound.NONE, flamer.soundOnLaunch);
            Assert.Equal(MapChange.SMALL_HOLE_EVEN_MORE_DEST, flamer.mapChangeOnHit);
            Assert.Equal("GAUSS GUN", theme.weapons[39].name);
            Object obj = theme.objects[0];
            Assert.Equal(120u, obj.speed);
            Assert.Equal(40u, obj.speedVariation);
            Assert.Equal(55, obj.startFrame);
            Assert.True(obj.leaveBloodTrail);
            SpecialObject specialObject = theme.specialObjects[0];
            Assert.Equal(3000u, specialObject.blowAway);
            Assert.Equal(4u, specialObject.earthquakeEffect);
            Assert.Equal(Sound.EXP2, specialObject.firstSound);
            Assert.Equal(2u, specialObject.delayBetweenFrames);
        }

        [Fact]
        public void NewThenSaveAsGivesBackDefaultThm()
        {
            string defaultThm = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.thm");
            // The default.thm beside the test binaries must match, byte for byte, what saving a
            // New theme writes.
            Assert.Equal(File.ReadAllBytes(defaultThm), File.ReadAllBytes(SaveAs(New())));
        }
    }
}

/*
 * Checks Reader on in-memory UTF-8 text. Each Read call takes the value from the next line that is
 * not a comment or blank line, and ReadSound accepts either a name or a number.
 */
using System.IO;
using System.Text;
using Xunit;

namespace DSLieroThemeEditor
{
    public class ReaderTests
    {
        private static Reader Open(string text)
        {
            Reader reader = new Reader();
            Assert.True(reader.OpenStream(new MemoryStream(Encoding.UTF8.GetBytes(text))));
            return reader;
        }

        [Fact]
        public void ReadsValuesPastCommentsAndBlankLines()
        {
            // Lines starting with # and blank lines are expected to be skipped. The value follows
            // '=' or ':' with surrounding spaces trimmed, and True/1 read as true, False/0 as
            // false.
            Reader reader = Open("# comment\n\nspeed=5\n#another\nname: BAZOOKA \nshadow=True\n\nlaserSight=False\nloop=1\ndraw:0\n");
            Assert.Equal(5, reader.ReadInt());
            Assert.Equal("BAZOOKA", reader.ReadString());
            Assert.True(reader.ReadBool());
            Assert.False(reader.ReadBool());
            Assert.True(reader.ReadBool());
            Assert.False(reader.ReadBool());
            // Once every value has been read, ReadLine is expected to return the text EOF.
            Assert.Equal("EOF", reader.ReadLine());
            reader.CloseFile();
        }

        [Fact]
        public void ReadsSoundByNameOrNumberAndUnknownAsNone()
        {
            Reader reader = Open("a=LARPA\nb=3\nc=nothing\nd=-1\n");
            Assert.Equal(Sound.LARPA, reader.ReadSound());
            Assert.Equal((Sound)3, reader.ReadSound());
            // An unknown name and -1 both give Sound.NONE, while a number such as 3 is kept as
            // that enum value.
            Assert.Equal(Sound.NONE, reader.ReadSound());
            Assert.Equal(Sound.NONE, reader.ReadSound());
        }
    }
}

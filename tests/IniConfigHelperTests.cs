/*
 * Writes to a temp ini file and checks its exact lines: a key replaced in place, a key added to a
 * section before its trailing blank line, and a new section appended at the end. It then reads
 * back values and checks the fallback for a missing key, section or file.
 */
using System.IO;
using Xunit;

namespace WeldeTra._0.Tests
{
    public class IniConfigHelperTests
    {
        [Fact]
        public void WriteKeepsOtherSectionsAndLines()
        {
            IniConfigHelper ini = new IniConfigHelper();
            ini.filePath = Path.GetTempFileName();
            File.WriteAllLines(ini.filePath, new[] { "[a]", "count=1", "", "[studs]", "x=2", "", "[b]", "y=3" });

            ini.WriteIniData("studs", "count", "40");
            ini.WriteIniData("a", "count", "5");
            // Section c does not exist, so its header and z=6 go after the last line.
            ini.WriteIniData("c", "z", "6");

            Assert.Equal(new[] { "[a]", "count=5", "", "[studs]", "x=2", "count=40", "", "[b]", "y=3", "[c]", "z=6" },
                File.ReadAllLines(ini.filePath));
            Assert.Equal("40", ini.ReadIniData("studs", "count", "36"));
            Assert.Equal("36", ini.ReadIniData("b", "count", "36"));
            Assert.Equal("36", ini.ReadIniData("none", "count", "36"));
            File.Delete(ini.filePath);
            Assert.Equal("36", ini.ReadIniData("studs", "count", "36"));
        }
    }
}

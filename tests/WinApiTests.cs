/*
 * Checks that two static INI wrappers, FileCreator.cIniFile and CreatorT2.NativeMethods, take a
 * file path, read back what they wrote and return an empty string where a key or section is
 * absent. Each test uses its own random temp file.
 */
using System.IO;
using Xunit;

namespace Konfigurator.Tests
{
    // the kernel32 INI calls of FileCreator.cIniFile and CreatorT2.NativeMethods run on the stubs/winapi stand-ins.
    public class WinApiTests
    {
        [Fact]
        public void FileCreatorIniWritesReadsBackAndMissesAsEmpty()
        {
            string path = Path.Combine(Path.GetTempPath(), "fc_" + Path.GetRandomFileName() + ".ini");
            FileCreator.cIniFile.IniFile(path);
            FileCreator.cIniFile.IniWriteValue("Language", "Sprache", "Englisch");
            // The second write to the same key must replace the first, so the read expects Deutsch
            // and not Englisch.
            FileCreator.cIniFile.IniWriteValue("Language", "Sprache", "Deutsch");
            Assert.Equal("Deutsch", FileCreator.cIniFile.IniReadValue("Language", "Sprache"));
            // A missing key, then a missing section, must each read back as an empty string.
            Assert.Equal("", FileCreator.cIniFile.IniReadValue("Language", "Fehlt"));
            Assert.Equal("", FileCreator.cIniFile.IniReadValue("Fehlt", "Sprache"));
        }

        [Fact]
        public void CreatorT2IniWritesReadsBackAndMissesAsEmpty()
        {
            string path = Path.Combine(Path.GetTempPath(), "t2_" + Path.GetRandomFileName() + ".ini");
            CreatorT2.NativeMethods.IniFile(path);
            CreatorT2.NativeMethods.IniWriteValue("LastSelected", "Language", "2");
            Assert.Equal("2", CreatorT2.NativeMethods.IniReadValue("LastSelected", "Language"));
            Assert.Equal("", CreatorT2.NativeMethods.IniReadValue("LastSelected", "Folder"));
            // Reading the file's text confirms the write reached the file on disk as a bracketed
            // section header.
            Assert.Contains("[LastSelected]", File.ReadAllText(path));
        }
    }
}

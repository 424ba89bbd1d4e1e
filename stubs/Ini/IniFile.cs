// Stand-in for the outside Ini.IniFile class: an INI text file at a path, read and written one
// value at a time. It hands the parsing and writing on to the ini-parser-netstandard package.
using System.IO;
using IniParser;
using IniParser.Model;

namespace Ini
{
    public class IniFile
    {
        private readonly string path;
        private readonly FileIniDataParser parser = new FileIniDataParser();

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        private IniData Load()
        {
            return File.Exists(path) ? parser.ReadFile(path) : new IniData();
        }

        /// <summary>
        /// Writes one value and saves the file at once.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            IniData data = Load();
            data[Section][Key] = Value;
            parser.WriteFile(path, data);
        }

        /// <summary>
        /// The value, or an empty string when the section or key is missing.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            return Load()[Section][Key] ?? "";
        }
    }
}

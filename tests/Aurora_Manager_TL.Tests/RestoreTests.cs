/*
 * Builds INI config files in a temporary directory and checks that frmRestore lists the ones named
 * for the given serial and model, shows the selected file's values for the requested keys, and
 * returns that file's path after OK. A directory that does not exist is expected to give an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    public class RestoreTests
    {
        /// <summary>
        /// Gives "mine" the value 230 and every other file 240, so the value shown later proves
        /// which file was read.
        /// </summary>
        private static string Save(string dir, string file, string name)
        {
            string path = Path.Combine(dir, file);
            Ini.IniFile ini = new Ini.IniFile(path);
            ini.IniWriteValue("Info", "Name", name);
            ini.IniWriteValue("Info", "Date", "01/02/2024 10:00:00");
            ini.IniWriteValue("Grid Parameters", "(txt) Grid U G", name == "mine" ? "230" : "240");
            return path;
        }

        [Fact]
        public void ListsThisInvertersFilesAndOkGivesTheSelectedPath()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                // The decimal code point of "I" as text, used as the third part of each file name.
                string code = Char.ConvertToUtf32("I", 0).ToString();
                Save(dir, "123456_A_" + code + "_default.cfg", "default");
                string mine = Save(dir, "123456_A_" + code + "_2024-02-01 10.00.00.cfg", "mine");
                // Same name pattern under another serial, so this file must not be listed.
                Save(dir, "654321_A_" + code + "_default.cfg", "other");
                List<string> none = new List<string>();
                frmRestore dlg = new frmRestore(dir, "123456", "A", "Italy", new List<string> { "(txt) Grid U G" }, none, none, none, none, none, none);
                ListView files = (ListView)dlg.Controls["lstFiles"];
                ListView values = (ListView)dlg.Controls["lstValues"];
                Button ok = (Button)dlg.Controls["cmdOk"];
                Assert.Equal(2, files.Items.Count);
                Assert.Equal(new[] { "mine", "default" }, new[] { files.Items[0].Text, files.Items[1].Text });
                Assert.False(ok.Enabled);
                string shown = null;
                DialogResult result;
                // Selecting the first file should enable OK; if OK stays disabled, the form is
                // just closed instead. SubItems[2] is the third column of the first value row.
                using (new Dialogs(DialogResult.OK, f => { files.Items[0].Selected = true; shown = values.Items[0].SubItems[2].Text; if (ok.Enabled) ok.PerformClick(); else f.Close(); }))
                    result = dlg.ShowDialog();
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("230", shown);
                Assert.Equal(mine, dlg.SelectedFile);
                Assert.Empty(((ListView)new frmRestore(Path.Combine(dir, "none"), "123456", "A", "Italy", none, none, none, none, none, none, none).Controls["lstFiles"]).Items);
            }
            finally
            {
                // Runs even when an assertion fails, and deletes the directory together with the
                // files in it.
                Directory.Delete(dir, true);
            }
        }
    }
}

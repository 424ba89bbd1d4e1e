using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    public partial class frmRestore : Form
    {
        private static readonly string[] sections = { "Grid Parameters", "Reactive Power Curve 1", "Reactive Power Curve 2", "Reactive Power Settings", "Active Power Reduction", "Slow Ramp", "Overfrequency Derating" };
        private List<string>[] pars;

        public frmRestore(string restoreDir, string sn, string modelId, string standardId, List<string> grid, List<string> rps1, List<string> rps2, List<string> rps3, List<string> apl, List<string> sr, List<string> ofd)
        {
            InitializeComponent();
            pars = new List<string>[] { grid, rps1, rps2, rps3, apl, sr, ofd };

            // The files saved for this inverter, named as SaveRestore names them.
            if (!Directory.Exists(restoreDir))
                return;
            string[] files = Directory.GetFiles(restoreDir, sn + "_" + modelId + "_" + Char.ConvertToUtf32(standardId, 0).ToString() + "_*.cfg");
            Array.Sort(files);
            foreach (string file in files)
            {
                Ini.IniFile ini = new Ini.IniFile(file);
                ListViewItem item = new ListViewItem(new string[] { ini.IniReadValue("Info", "Name"), ini.IniReadValue("Info", "Date") });
                item.Tag = file;
                this.lstFiles.Items.Add(item);
            }
        }

        public string SelectedFile { get; private set; }

        private void lstFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lstValues.Items.Clear();
            this.cmdOk.Enabled = this.lstFiles.SelectedItems.Count > 0;
            if (!this.cmdOk.Enabled)
                return;

            SelectedFile = (string)this.lstFiles.SelectedItems[0].Tag;
            Ini.IniFile ini = new Ini.IniFile(SelectedFile);
            for (int s = 0; s < sections.Length; s++)
                foreach (string name in pars[s])
                    this.lstValues.Items.Add(new ListViewItem(new string[] { sections[s], name, ini.IniReadValue(sections[s], name) }));
        }
    }
}

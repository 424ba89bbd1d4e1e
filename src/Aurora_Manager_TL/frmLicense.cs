using System;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    public partial class frmLicense : Form
    {

        // The terms come from License.txt, embedded through frmLicense.resx.
        public frmLicense()
        {
            InitializeComponent();
        }

    }

}

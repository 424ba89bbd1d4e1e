using System;
using System.Windows.Forms;
using Aurora_Manager;

namespace Aurora_Manager_TL
{
    public partial class frmPassword : Form
    {
        // Set once a password has passed the check during this run (frmMain_Load reads it).
        public static bool grantPass = false;

        public frmPassword()
        {
            InitializeComponent();
        }

        // Only credentials that pass the check are stored, under the keys frmMain_Load reads, the
        // password encrypted; anything else leaves the registry as it was and the form open.
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (!aurora_manager_psw.CheckPassword(this.txtEmail.Text, this.txtName1.Text, this.txtName2.Text, this.txtBirthday.Text, this.txtPassword.Text))
            {
                MessageBox.Show("The password is not valid!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RenviLin.Registry.Registry.Write("Password", "E-Mail", this.txtEmail.Text);
            RenviLin.Registry.Registry.Write("Password", "Name1", this.txtName1.Text);
            RenviLin.Registry.Registry.Write("Password", "Name2", this.txtName2.Text);
            RenviLin.Registry.Registry.Write("Password", "Birthday", this.txtBirthday.Text);
            RenviLin.Registry.Registry.Write("Password", "Password", Crypto.MyEncrypt(this.txtPassword.Text));
            grantPass = true;
            this.DialogResult = DialogResult.OK;
        }

    }

}

using System.Windows.Forms;

namespace RenviLin
{
    /// <summary>
    /// Asks for one line of text: the title, the prompt and a text box holding the default.
    /// ShowDialog returns OK when accepted; Value is then the entered text.
    /// </summary>
    public partial class Input_Box1 : Form
    {
        public Input_Box1(string title, string prompt, string defaultValue)
        {
            InitializeComponent();
            this.Text = title;
            this.lblPrompt.Text = prompt;
            this.txtValue.Text = defaultValue;
        }

        public string Value
        {
            get { return this.txtValue.Text; }
        }
    }
}

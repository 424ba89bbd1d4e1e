using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    public partial class HyperTextBox : UserControl
    {
        public delegate void ChangedSomethingHandler(object sender, bool value);
        public delegate void ActivationHandler(object sender, bool value);
        public delegate void TextChangedHandler(object sender, bool value);

        /// <summary>
        /// Raised when the user edits the value or switches the row on or off, not when the code
        /// sets Text, Value or Activate.
        /// </summary>
        public event ChangedSomethingHandler ChangedSomething;
        /// <summary>
        /// Raised when the on/off box changes, by the user or by Activate. The value is the new
        /// state.
        /// </summary>
        public event ActivationHandler Activation;
        /// <summary>
        /// Raised whenever the value text changes, by the user or by the code.
        /// </summary>
        public new event TextChangedHandler TextChanged;

        private bool isVisible = true;
        private bool showOnOff;
        private bool showText = true;
        private bool textOnly;
        private int textOffset = 120;
        // True while the code, not the user, changes the text or the on/off box.
        private bool setting;

        /// <summary>
        /// A row of one value: on/off box, description, value box at TextOffset and unit. The value
        /// box's Enter key and its Leave are raised as this row's KeyDown and Leave.
        /// </summary>
        public HyperTextBox()
        {
            InitializeComponent();
            Arrange();
        }
        //--------------------------
        // Valore
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Bindable(true), Browsable(true)]
        public override string Text
        {
            get
            {
                return this.txtValue.Text;
            }
            set
            {
                this.setting = true;
                this.txtValue.Text = value;
                this.setting = false;
            }
        }
        // The text as a number in the current culture, 0 when it does not parse. Setting it
        // writes the text with two decimals.
        public double Value
        {
            get
            {
                double value;
                return double.TryParse(this.txtValue.Text, out value) ? value : 0;
            }
            set
            {
                this.Text = value.ToString("0.00");
            }
        }
        public double Minimum { get; set; }
        // 0 means no upper bound.
        public double Maximum { get; set; }
        /// <summary>
        /// True when the value, rounded to the given decimals, lies within Minimum and Maximum.
        /// </summary>
        public bool IsRangeOk(int decimals)
        {
            double value = Math.Round(this.Value, decimals);
            return value >= this.Minimum && (this.Maximum == 0 || value <= this.Maximum);
        }
        //--------------------------
        // Attivazione
        public bool EnableStatus
        {
            get
            {
                return this.chkOnOff.Checked;
            }
        }
        public void Activate(bool value)
        {
            this.setting = true;
            this.chkOnOff.Checked = value;
            this.setting = false;
        }
        public bool ShowOnOff
        {
            get
            {
                return this.showOnOff;
            }
            set
            {
                this.showOnOff = value;
                Arrange();
            }
        }
        //--------------------------
        // Visibile: the requested state, kept while the panel is hidden.
        public bool IsVisible
        {
            get
            {
                return this.isVisible;
            }
            set
            {
                this.isVisible = value;
                this.Visible = value;
            }
        }
        //--------------------------
        // Etichette
        public string Description
        {
            get
            {
                return this.lblDescription.Text;
            }
            set
            {
                this.lblDescription.Text = value;
            }
        }
        public string Unit
        {
            get
            {
                return this.lblUnit.Text;
            }
            set
            {
                this.lblUnit.Text = value;
            }
        }
        public string ToolTip
        {
            get
            {
                return this.toolTip.GetToolTip(this.txtValue);
            }
            set
            {
                this.toolTip.SetToolTip(this, value);
                this.toolTip.SetToolTip(this.lblDescription, value);
                this.toolTip.SetToolTip(this.txtValue, value);
            }
        }
        public bool ShowText
        {
            get
            {
                return this.showText;
            }
            set
            {
                this.showText = value;
                Arrange();
            }
        }
        // The value box alone at the left, without on/off box, description or unit.
        public bool TextOnly
        {
            get
            {
                return this.textOnly;
            }
            set
            {
                this.textOnly = value;
                Arrange();
            }
        }
        public int TextOffset
        {
            get
            {
                return this.textOffset;
            }
            set
            {
                this.textOffset = value;
                Arrange();
            }
        }
        //--------------------------
        private void Arrange()
        {
            this.chkOnOff.Visible = this.showOnOff && !this.textOnly;
            this.lblDescription.Visible = this.showText && !this.textOnly;
            this.lblDescription.Width = Math.Max(0, this.textOffset - this.lblDescription.Left);
            this.lblUnit.Visible = !this.textOnly;
            this.txtValue.Left = this.textOnly ? 0 : this.textOffset;
            this.lblUnit.Left = this.txtValue.Right + 3;
        }
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (this.TextChanged != null)
                this.TextChanged(this, true);
            if (!this.setting && this.ChangedSomething != null)
                this.ChangedSomething(this, true);
        }
        private void chkOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // An off row's value cannot be edited.
            this.txtValue.Enabled = this.chkOnOff.Checked;
            if (this.Activation != null)
                this.Activation(this, this.chkOnOff.Checked);
            if (!this.setting && this.ChangedSomething != null)
                this.ChangedSomething(this, this.chkOnOff.Checked);
        }
        // Only Enter ends an entry: the form's KeyDown handlers rewrite the text, and any other
        // key, raised before it is inserted, would land at the start of the rewritten text.
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                OnKeyDown(e);
        }
        // The row's Leave is the value box's Leave; the row's own is dropped, so the form's
        // handlers run once when the focus leaves the value.
        private void txtValue_Leave(object sender, EventArgs e)
        {
            base.OnLeave(e);
        }
        protected override void OnLeave(EventArgs e)
        {
        }
    }
}

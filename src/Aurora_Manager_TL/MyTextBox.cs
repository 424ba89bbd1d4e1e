/*
 * A text box with a custom border: a borderless TextBox fills a black panel with 3-pixel padding,
 * and the panel fills this control, whose 1-pixel padding lets its own BackColor show as the
 * border. Each public property either forwards to the inner TextBox or recolours one of these
 * layers, so callers set text, colours, alignment and font without reaching the child controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    public partial class MyTextBox : UserControl
    {
        public MyTextBox()
        {
            InitializeComponent();
        }
        //--------------------------
        // Metodi Testo Tastiera
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Bindable(true), Browsable(true)]
        public override string Text
        {
            // Reads and writes the inner TextBox, so typed text and this control's Text are one
            // string; the attributes above expose and serialize Text, which UserControl otherwise
            // hides from the designer.
            get
            {
                return this.txtText.Text;
            }
            set
            {
                txtText.Text = value;
            }
        }
        //--------------------------
        //Testo Font
        [Bindable(true), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always)]
        public override Color ForeColor
        {
            get
            {
                return txtText.ForeColor;
            }
            set
            {
                txtText.ForeColor = value;
            }
        }
        //--------------------------
        //TextBox BackColor
        public Color BackColorText
        {
            get
            {
                return this.txtText.BackColor;
            }
            // The panel is recoloured too, because its 3-pixel padding shows around the text box;
            // otherwise a black margin would remain around the new colour.
            set
            {
                txtText.BackColor = value;
                pnlBlack.BackColor = value;
            }
        }
        //Controllo BackColor
        public Color BorderColor
        {
            // The border is only this control's BackColor showing through its 1-pixel padding
            // around the docked panel.
            get
            {
                return this.BackColor;
            }
            set
            {
                this.BackColor = value;
            }
        }
        //--------------------------
        //Solo Lettura
        public bool ReadOnly
        {
            get
            {
                return this.txtText.ReadOnly;
            }
            set
            {
                this.txtText.ReadOnly = value;
            }
        }
        //--------------------------
        //Allineamento Testo
        public HorizontalAlignment TextAlign
        {
            get
            {
                return this.txtText.TextAlign;
            }
            set
            {
                this.txtText.TextAlign = value;
            }
        }
        //--------------------------
        //Font Controllo
        public override Font Font
        {
            // Returns the inner TextBox font rather than the UserControl's own, so reading Font
            // gives what the text is actually drawn with.
            get
            {
                return txtText.Font;
            }
            set
            {
                this.txtText.Font = value;
            }
        }
    }
}

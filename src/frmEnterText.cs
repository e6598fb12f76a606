using System.Windows.Forms;

namespace GartaZa
{
    /// <summary>
    /// Asks for a text: a profile name on one line, or a text action on several lines. OK closes
    /// with DialogResult.OK, Cancel with DialogResult.Cancel.
    /// </summary>
    public partial class frmEnterText : Form
    {
        public frmEnterText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True gives a box of several lines in which Enter makes a new line.
        /// </summary>
        public bool LongText
        {
            get { return txtInput.Multiline; }
            set
            {
                txtInput.Multiline = value;
                txtInput.AcceptsReturn = value;
                txtInput.Height = value ? 80 : 20;
            }
        }

        public void setUITexts(string prompt, string okText, string cancelText)
        {
            lblPrompt.Text = prompt;
            btnOk.Text = okText;
            btnCancel.Text = cancelText;
        }

        public void setTextInput(string text)
        {
            txtInput.Text = text;
        }

        public string getTextInput()
        {
            return txtInput.Text;
        }
    }
}

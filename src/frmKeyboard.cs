using System;
using System.Windows.Forms;
using GartaZa.LanguageResources;

namespace GartaZa
{
    /// <summary>
    /// Picks a key combination for one key on the on-screen keyboard. After OK, SelectedKeys holds
    /// the combination (such as "CTRL + SHIFT + X") and _selectedKey its main key; both are kept
    /// in fields, so they can be read after Dispose.
    /// </summary>
    public partial class frmKeyboard : Form
    {
        public string SelectedKeys = "";
        public string _selectedKey = "";

        /// <param name="buttonName">the name of the key's button, such as "btnLeftMouseButton"</param>
        public frmKeyboard(string buttonName)
        {
            InitializeComponent();

            string key = buttonName.Substring(3);
            this.Text = Strings.keyCombination + ": " + key;
            osKeyboard.Lang = key;
            btnOk.Text = Strings.ok;
            btnCancel.Text = Strings.cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectedKeys = osKeyboard.SelectedKeys;
            _selectedKey = osKeyboard.getKey();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

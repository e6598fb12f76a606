/*
 * Shows a key as a fixed-size Windows Forms label whose image switches between two pictures
 * according to Selected; setting KeyText also sets the displayed Text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GartaZa
{
    public class KeyLabel : Label
    {
        private bool _selected = false;
        private bool _isModifierKey = false;
        private string _keyText;
        private string _keyCode;
        private Image _baseImage;
        private Image _selectedImage;

        public bool Selected {
            get { return _selected; }
            // Image is assigned from the fields only here, so set BaseImage and SelectedImage
            // first; changing them later has no visible effect until Selected is set again.
            set {
                _selected = value;
                if (_selected)
                {
                    Image = _selectedImage;
                }
                else
                {
                    Image = _baseImage;
                }
            }
        }

        public bool IsModifierKey {
            get { return _isModifierKey; }
            set { _isModifierKey = value; }
        }

        public string KeyText {
            get { return _keyText; }
            set {
                _keyText = value;
                Text = _keyText;
            }
        }

        public string KeyCode {
            get { return _keyCode; }
            set { _keyCode = value; }
        }

        public Image BaseImage {
            get { return _baseImage; }
            set { _baseImage = value; }
        }

        public Image SelectedImage {
            get { return _selectedImage; }
            set { _selectedImage = value; }
        }

        public KeyLabel()
        {
            // Both fields are still unset at this point, so Image and Text start unset until the
            // properties are assigned.
            Image = _baseImage;
            Font = new Font(new FontFamily("Verdana"), 8);
            Size = new Size(40, 40);
            Padding = new Padding(5);
            // Keeps the 40 by 40 size regardless of text length.
            AutoSize = false;
            Text = _keyText;
        }
    }
}

// Stand-in for the maker's Windows Forms library (BFDX.Windows.Forms), which is not in this repo:
// a password text box and the program's shared font.
using System.Drawing;
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
    public enum PasswordTypes
    {
        Number
    }

    /// <summary>
    /// A text box for a password; a number password takes digits only.
    /// </summary>
    public class PasswordBox : TextBox
    {
        public bool PasswordFixedLength { get; set; }

        public PasswordTypes PasswordType { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (PasswordType == PasswordTypes.Number && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// The font the program's windows share.
    /// </summary>
    public static class FontProvider
    {
        public static Font QueryVaryFont()
        {
            return Control.DefaultFont;
        }

        public static void UpdateVaryFont(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                control.Font = QueryVaryFont();
            }
        }
    }
}

namespace BFDX
{
    /// <summary>
    /// Stand-in for the maker's serial number helper: the identity as a serial number text.
    /// </summary>
    public static class SnNumber
    {
        public static string TryCovertToSnNumberString(string identity)
        {
            return identity == null ? string.Empty : identity.Trim().ToUpperInvariant();
        }
    }
}

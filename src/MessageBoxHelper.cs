using System.Windows.Forms;

/// <summary>
/// Shows a message over its owner; a call from a worker thread is passed to the owner's thread.
/// </summary>
internal static class MessageBoxHelper
{
    public static void Display(IWin32Window owner, string text)
    {
        Display(owner, text, string.Empty);
    }

    public static void Display(IWin32Window owner, string text, string caption)
    {
        Control control = owner as Control;
        if (control != null && control.InvokeRequired)
        {
            control.Invoke(new MethodInvoker(() => Display(owner, text, caption)));
            return;
        }
        MessageBox.Show(owner, text, caption);
    }
}

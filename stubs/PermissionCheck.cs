// Stand-in for the program's permission gate, whose real check is not in this repo. It never
// grants: no key, setting or start passes it.
using System.Windows.Forms;
using BFDX.IO.USB;

internal static class PermissionCheck
{
    public static bool IsPermitted()
    {
        return false;
    }

    public static bool IsPermitted(Form form, ProUSB usb)
    {
        return false;
    }
}

/*
 * Supplies two overridable flag queries that both answer false unless a subclass overrides them.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using BFDX.Windows.Forms;
using BFDX.PO.UIText;
using BFDX.IO;

public class FlagDefaults
{
    // Methods
    public virtual bool GetPrimaryFlag()
    {
        return false;
    }

    public virtual bool GetSecondaryFlag()
    {
        return false;
    }
}

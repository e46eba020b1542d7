/*
 * Returns an array's first element, or the element type's default when it is empty; a null array
 * throws ArgumentNullException.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using BFDX.Windows.Forms;
using System.Runtime.InteropServices;
using BFDX.PO.UIText;
using BFDX.IO;
using System.CodeDom.Compiler;

[StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
internal static class ArrayHelper
{
    // Methods
    internal static T FirstOrDefault<T>(T[] array)
    {
        if (array == null)
        {
            throw new ArgumentNullException();
        }
        if (array.Length == 0)
        {
            // An empty array gives null for reference types and zero or false for value types.
            return default(T);
        }
        return array[0];
    }
}

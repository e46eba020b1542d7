// Stand-in for the maker's USB library (BFDX.IO.USB), which is not in this repo. It is a plain
// stand-in for the USB link to a radio: no radio is ever attached here, so Validation is false and
// nothing is sent or received.
using System;
using System.Windows.Forms;

namespace BFDX.IO.USB
{
    /// <summary>
    /// Which USB device to open.
    /// </summary>
    public sealed class DeviceInfo
    {
        public Guid ClassGuid { get; set; }

        public Guid InterfaceClassGuid { get; set; }

        public string DeviceID { get; set; }
    }

    /// <summary>
    /// The USB link to one radio.
    /// </summary>
    public sealed class ProUSB : IDisposable
    {
        private const int WM_DEVICECHANGE = 0x0219;

        public ProUSB(IntPtr handle, DeviceInfo info, int timeout, int index, bool overlapped)
        {
        }

        /// <summary>
        /// Raised when a USB device arrives or leaves.
        /// </summary>
        public event EventHandler DeviceChange;

        /// <summary>
        /// Whether the link reaches a radio; with no radio attached it never does.
        /// </summary>
        public static bool Validation(ProUSB usb)
        {
            return false;
        }

        public bool Transmit(byte[] data)
        {
            return false;
        }

        public bool Receive(ref byte[] data, int length)
        {
            return false;
        }

        public bool Receive(ref byte[] data)
        {
            return false;
        }

        public void ResetPipe()
        {
        }

        /// <summary>
        /// Passes the window's device-change messages on as DeviceChange.
        /// </summary>
        public void UsbWndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE && DeviceChange != null)
            {
                DeviceChange(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
        }
    }
}

namespace BFDX.DP015P2.BaseClass.Datas
{
}

namespace BFDX.PO.UIText
{
}

/*
 * Builds a device function profile in its constructor from resource text, a two-byte code and
 * enabled function flags.
 */
using System.Text;

public sealed class DeviceProfile : DeviceFunctionBase
{
    public DeviceProfile()
        : base()
    {
        this.Name = ResourceLoader.GetString(-1516000161);

        this.CodeNumber = new byte[2] { 0x32, 0x31 };

        // Decoded from CodeNumber, so it must follow that assignment.
        this.Code = Encoding.ASCII.GetString(this.CodeNumber);

        this.BTFunction = true;

        this.GPSFunction = true;

        this.Description = string.Format(ResourceLoader.GetString(-1516000178), this.Name, ResourceText.GetText(4625));
    }
}

// Stand-in for the devices on the safety network, which these machines lack: it holds the vendor
// IN byte that each device sends to the controller, by (profile, instance, function set).
using System.Collections.Generic;

public static class SafeDevices
{
    public static Dictionary<(byte ProfileID, short InstanceID, byte FunctionSetID), byte> VendorIN = new();
}

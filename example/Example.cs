/*
 * Loads each AXIS:BYTE argument's vendor IN byte, runs one activated cycle for the first
 * argument's axis and prints the outputs.
 */
#:project ../src/Program.csproj
// Plays the controller's part: dotnet run example/Example.cs -- AXIS [AXIS:BYTE ...]
foreach (var device in args[1..])
{
    var parts = device.Split(':');
    // Stored under profile 1 and function set 16, with the axis as instance.
    SafeDevices.VendorIN[(1, short.Parse(parts[0]), 16)] = byte.Parse(parts[1]);
}
var fb = new SF_oS_MOTION_VendorIN_1Byte();
fb.__coldstart();
fb.Activate = true;
fb.S_AxisID = short.Parse(args[0]);
fb.__SF_oS_MOTION_VendorIN_1Byte();
Console.WriteLine($"Ready={fb.Ready} S_VendorIN_1Byte={fb.S_VendorIN_1Byte} Error={fb.Error} DiagCode=16#{fb.DiagCode:X4}");

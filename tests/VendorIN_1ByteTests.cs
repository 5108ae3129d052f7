/*
 * Places bytes in the shared SafeDevices table, then checks the motion block's outputs for a read
 * on each axis, for activation straight after a cold start, and for reset by an inactive cycle or
 * a cold start.
 */
using Xunit;

public class VendorIN_1ByteTests
{
    /// <summary>
    /// Sets the inputs and runs one cycle, returning the same instance so a test can assert on it
    /// directly.
    /// </summary>
    static SF_oS_MOTION_VendorIN_1Byte Cycle(SF_oS_MOTION_VendorIN_1Byte fb, bool activate, short axis)
    {
        fb.Activate = activate;
        fb.S_AxisID = axis;
        fb.__SF_oS_MOTION_VendorIN_1Byte();
        return fb;
    }

    static (bool, int, bool, ushort) Outputs(SF_oS_MOTION_VendorIN_1Byte fb) => (fb.Ready, fb.S_VendorIN_1Byte, fb.Error, fb.DiagCode);

    [Fact]
    public void ReadsTheByteOfEachAssignedAxis()
    {
        // Tests use different axes (3, 4 and 6) because the static table keeps its entries from
        // one test to the next.
        SafeDevices.VendorIN[(1, 3, 16)] = 165;
        SafeDevices.VendorIN[(1, 4, 16)] = 7;
        var fb = new SF_oS_MOTION_VendorIN_1Byte();
        fb.__coldstart();

        Assert.Equal((true, 165, false, (ushort)0x8000), Outputs(Cycle(fb, true, 3)));
        Assert.Equal((true, 7, false, (ushort)0x8000), Outputs(Cycle(fb, true, 4)));
    }

    [Fact]
    public void ActivatingWithNoAxisAfterColdstartIsAnError()
    {
        var fb = new SF_oS_MOTION_VendorIN_1Byte();
        fb.__coldstart();
        fb.Activate = true;
        fb.__SF_oS_MOTION_VendorIN_1Byte();

        // Active with no byte found gives Error, byte 0 and 16#C001.
        Assert.Equal((true, 0, true, (ushort)0xC001), Outputs(fb));
    }

    [Fact]
    public void InactiveCycleAndColdstartPutTheOutputsBack()
    {
        SafeDevices.VendorIN[(1, 6, 16)] = 42;
        var fb = new SF_oS_MOTION_VendorIN_1Byte();
        fb.__coldstart();
        Cycle(fb, true, 6);

        Assert.Equal((false, 0, false, (ushort)0), Outputs(Cycle(fb, false, 6)));

        Cycle(fb, true, 6);
        fb.__coldstart();
        // The inner profile reader's outputs must also be cleared by the cold start.
        var reader = fb.SF_oS_PROFILE_IN_1Byte_1;
        Assert.Equal((false, 0, false, (ushort)0), Outputs(fb));
        // Cold start sets the axis to -1, not 0.
        Assert.Equal(-1, fb.S_AxisID);
        Assert.Equal((false, 0, false, (ushort)0), (reader.Ready, reader.S_VendorIN_1Byte, reader.Error, reader.DiagCode));
    }
}

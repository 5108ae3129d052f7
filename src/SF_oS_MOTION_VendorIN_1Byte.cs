/// <summary>
/// Reads a one-byte vendor input value for one axis by driving a nested profile-input block on each
/// cycle call. The call copies Activate and S_AxisID into that block, adds fixed profile ID 1 and
/// function set ID 16, runs it, then copies its Ready, value, Error and DiagCode back out.
/// __coldstart resets every field to a constant and also resets the nested block.
/// </summary>
public class SF_oS_MOTION_VendorIN_1Byte
{
    // START FB VARIABLES

    [__FieldAttribute(FieldType.VAR_INPUT, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.VAR_INPUT, 0, 0, 0, false)]
    public short S_AxisID;
    [__FieldAttribute(FieldType.VAR_INPUT, 0, 0, 0, false)]
    public ushort S_Instance_ID;
    [__FieldAttribute(FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public int S_VendorIN_1Byte;
    [__FieldAttribute(FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public ushort DiagCode;
    [__FieldAttribute(FieldType.VAR, 0, 0, 0, false)]
    public int FirstCall;
    /// <summary>
    /// This nested instance keeps its own state between cycle calls; only __coldstart resets it.
    /// </summary>
    [__FieldAttribute(FieldType.VAR_FB_INSTANCE, 500, 192, 0, false)]
    public SF_oS_PROFILE_IN_1Byte SF_oS_PROFILE_IN_1Byte_1 = new SF_oS_PROFILE_IN_1Byte();

    // END FB VARIABLES

    [__FieldAttribute(FieldType.VAR_CONSTANT, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0 = false;
    [__FieldAttribute(FieldType.VAR_CONSTANT, 0, 0, 0, false)]
    public static int __CONST_DINT_0 = 0;
    [__FieldAttribute(FieldType.VAR_CONSTANT, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1 = 1;
    [__FieldAttribute(FieldType.VAR_CONSTANT, 16, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_16 = 16;
    [__FieldAttribute(FieldType.VAR_CONSTANT, 0, 0, 0, false)]
    public static int __CONST_SAFEDINT_0 = 0;
    [__FieldAttribute(FieldType.VAR_CONSTANT, -1, 0, 0, false)]
    public static short __CONST_SAFEINT_MINUS_1 = -1;
    [__FieldAttribute(FieldType.VAR_CONSTANT, 0, 0, 0, false)]
    public static ushort __CONST_SAFEWORD_0 = 0;
    [__FieldAttribute(FieldType.VAR_CONSTANT, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0 = 0;
    
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        FirstCall = __CONST_DINT_0;
        Ready = __CONST_BOOL_0;
        // Unlike the other fields, which return to zero or false, the axis ID resets to -1.
        S_AxisID = __CONST_SAFEINT_MINUS_1;
        S_Instance_ID = __CONST_SAFEWORD_0;
        S_VendorIN_1Byte = __CONST_SAFEDINT_0;
        // Resets the nested block as well, so its state starts over together with this block's
        // outputs.
        SF_oS_PROFILE_IN_1Byte_1.__coldstart();
    }

    public void __SF_oS_MOTION_VendorIN_1Byte() {
        SF_oS_PROFILE_IN_1Byte_1.Activate = Activate;
        // Profile ID 1 and function set ID 16 are passed unchanged on every call.
        SF_oS_PROFILE_IN_1Byte_1.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_IN_1Byte_1.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_IN_1Byte_1.S_FunctionSetID = __CONST_SAFEBYTE_16;
        // All four inputs must be set before this call, and the outputs are read after it, so they
        // reflect this cycle.
        SF_oS_PROFILE_IN_1Byte_1.__SF_oS_PROFILE_IN_1Byte();
        Ready = SF_oS_PROFILE_IN_1Byte_1.Ready;
        S_VendorIN_1Byte = SF_oS_PROFILE_IN_1Byte_1.S_VendorIN_1Byte;
        Error = SF_oS_PROFILE_IN_1Byte_1.Error;
        DiagCode = SF_oS_PROFILE_IN_1Byte_1.DiagCode;
    }
}

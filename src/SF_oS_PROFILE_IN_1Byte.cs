/// <summary>
/// Reads the vendor IN byte that the device at a profile, instance and function set sends.
/// </summary>
public class SF_oS_PROFILE_IN_1Byte
{
    // START FB VARIABLES

    [__FieldAttribute(FieldType.VAR_INPUT, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.VAR_INPUT, 0, 0, 0, false)]
    public byte S_ProfileID;
    [__FieldAttribute(FieldType.VAR_INPUT, 0, 0, 0, false)]
    public short S_InstanceID;
    [__FieldAttribute(FieldType.VAR_INPUT, 0, 0, 0, false)]
    public byte S_FunctionSetID;
    [__FieldAttribute(FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public int S_VendorIN_1Byte;
    [__FieldAttribute(FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.VAR_OUTPUT, 0, 0, 0, false)]
    public ushort DiagCode;

    // END FB VARIABLES

    public void __coldstart()
    {
        Activate = false;
        S_ProfileID = 0;
        S_InstanceID = 0;
        S_FunctionSetID = 0;
        Ready = false;
        S_VendorIN_1Byte = 0;
        Error = false;
        DiagCode = 0x0000;
    }

    public void __SF_oS_PROFILE_IN_1Byte() {
        byte vendorByte = 0;
        bool sent = Activate && SafeDevices.VendorIN.TryGetValue((S_ProfileID, S_InstanceID, S_FunctionSetID), out vendorByte);
        Ready = Activate;
        S_VendorIN_1Byte = vendorByte;
        Error = Activate && !sent;
        // 16#0000 inactive, 16#8000 active and read, 16#C001 active with no device sending.
        DiagCode = (ushort)(!Activate ? 0x0000 : sent ? 0x8000 : 0xC001);
    }
}

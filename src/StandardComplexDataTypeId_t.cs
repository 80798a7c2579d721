/*
 * Maps each standard variable to its numeric index; the values skip numbers, so casting an index
 * with no member, such as 3, gives an unnamed enum value rather than an error.
 */
namespace IODD_Generator
{
    /// <summary>
    /// The standard variables by their index
    /// </summary>
    public enum StandardComplexDataTypeId_t
    {
        V_DirectParameters_1 = 0,
        V_DirectParameters_2 = 1,
        V_SystemCommand = 2,
        V_DeviceAccessLocks = 12,
        V_VendorName = 16,
        V_VendorText = 17,
        V_ProductName = 18,
        V_ProductID = 19,
        V_ProductText = 20,
        V_SerialNumber = 21,
        V_HardwareRevision = 22,
        V_FirmwareRevision = 23,
        V_ApplicationSpecificTag = 24,
        V_ErrorCount = 32,
        V_DeviceStatus = 36,
        V_DetailedDeviceStatus = 37,
        V_ProcessDataInput = 40,
        V_ProcessDataOutput = 41,
        V_OffsetTime = 48,
    }
}

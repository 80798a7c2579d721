using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IODD_Generator
{
    /// <summary>
    /// Vendor and device IDs are strings, so no numeric range is enforced. The constructor creates
    /// the list and the variant collection; the text fields stay null.
    /// </summary>
    [Serializable]
    public class DeviceIdentity_t
    {
        public string Vendor_Id;

        public string Vendor_Name;
        
        public string Device_Id;

        public string Vendor_Logo;

        public List<string> additionalDeviceIds;

        public External_Text_Collection_t Vendor_Text;

        public External_Text_Collection_t Device_Name;

        public External_Text_Collection_t Device_Family;

        public External_Text_Collection_t Vendor_URL;

        public Device_Variant_Collection_t device_variant_collection;

        public DeviceIdentity_t()
        {
            additionalDeviceIds = new List<string>();
            device_variant_collection = new Device_Variant_Collection_t();
        }
    }

    [Serializable]
    public class Device_Variant_Collection_t
    {
        public List<Device_Variant_t> device_variants;

        public Device_Variant_Collection_t()
        {
            device_variants = new List<Device_Variant_t>();
        }
    }

    /// <summary>
    /// There is no constructor, so every field is null until assigned.
    /// </summary>
    [Serializable]
    public class Device_Variant_t
    {
        public string Product_Id;

        public string Device_Symbol;

        public string Device_Icon;

        public string firmwareRevision;

        public string hardwareRevision;
        
        public External_Text_Collection_t Name;

        public External_Text_Collection_t Description;
    }
}

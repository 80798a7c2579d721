using System;

namespace IODD_Generator
{
    /// <summary>
    /// The flag fields are strings, not bools. The constructor creates access rights and
    /// record-item info; name, description and data stay null.
    /// </summary>
    [Serializable]
    public class Direct_Parameter_Overlay
    {
        public string id;

        public AccessRights_t accesrights;

        public string dynamic;

        public string modifiesothervariables;

        public string excludedfromdatastorage;

        public string defaultValue;

		public External_Text_Collection_t name;

		public External_Text_Collection_t description;

        public Datatype_t data;

        public RecordItemInfos_t recorditeminfo;

        public Direct_Parameter_Overlay()
        {
            accesrights = new AccessRights_t();

            recorditeminfo = new RecordItemInfos_t();
        }
    }
}

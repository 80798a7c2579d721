using System;
using System.Collections.Generic;
using IODD_Generator;

namespace IODD_Generator
{
    [Serializable]
    public class UserInterface_t
    {
        public List<ProcessDataRef_t> ProcessDataRefCollection;

        public List<Menu_t> MenuCollection;
        /// <summary>
        /// ONLY ONE MENU supported
        /// </summary>
        public RoleMenuSet_t ObserverRoleMenuSet;

        /// <summary>
        /// ONLY ONE MENU supported
        /// </summary>
        public RoleMenuSet_t MaintenanceRoleMenuSet;

        /// <summary>
        /// ONLY ONE MENU supported
        /// </summary>
        public RoleMenuSet_t SpecialistRoleMenuSet;

        /// <summary>
        /// All three role menu sets are created up front. The four menu slots inside each set still
        /// stay null until assigned.
        /// </summary>
        public UserInterface_t()
        {
            ProcessDataRefCollection = new List<ProcessDataRef_t>();

            MenuCollection = new List<Menu_t>();

            ObserverRoleMenuSet = new RoleMenuSet_t();

            MaintenanceRoleMenuSet = new RoleMenuSet_t();

            SpecialistRoleMenuSet = new RoleMenuSet_t();
        }
    }

   
    [Serializable]
    public class ProcessDataRef_t
    {
        public string processDataId;

        /// <summary>
        /// processDataInfo is not created by the constructor and stays null unless assigned.
        /// </summary>
        public ProcessDataInfo_t processDataInfo;

        public List<ProcessDataRecordItemInfo_t> processDataRecordItemInfos;

        public ProcessDataRef_t()
        {
            processDataRecordItemInfos = new List<ProcessDataRecordItemInfo_t>();
        }
    }

    [Serializable]
    public class ProcessDataInfo_t
    {
        public string gradient;

        public string offset;

        public string unitCode;

        public string displayFormat;

    }

    [Serializable]
    public class ProcessDataRecordItemInfo_t
    {
        /// <summary>
        /// The subindex is a string and is not checked against the referenced record.
        /// </summary>
        public string subindex;

        public string gradient;

        public string offset;

        public string unitCode;

        public string displayFormat;

    }

    #region Menu_t

    // common base of the menu entries, so they can be kept in one ordered list
    [Serializable]
    public class MenuElement_t
    {

    }

    // References to the Menus, Variables, RecordItemRef and the like are defined here. (Used for the Visual Menu-Creation
    [Serializable]
    public class Menu_t
    {
        public string id;

        public External_Text_Collection_t name;

        public string userComment;

        public List<VariableRef_t> variableRefs;

        public List<RecordItemRef_t> recordItemRefs;

        public List<MenuRef_t> menuRefs;

        public List<MenuElement_t> elementOrder;

        /// <summary>
        /// Builds the display order only when the list is null or empty, with all variable refs
        /// first, then record item refs, then menu refs. For example, 2 variable refs, 1 record
        /// item ref and 1 menu ref give [V0, V1, R0, M0]. A non-empty order is kept as it is, so
        /// refs added later are missing from it. A ref present in two lists appears twice. A null
        /// ref list throws.
        /// </summary>
        public void InitializeOrder()
        {
            if (elementOrder == null || elementOrder.Count == 0)
            {
                elementOrder = new List<MenuElement_t>();

                for (int i = 0; i < variableRefs.Count; i++)
                {
                    elementOrder.Add(variableRefs[i]);
                }

                for (int i = 0; i < recordItemRefs.Count; i++)
                {
                    elementOrder.Add(recordItemRefs[i]);
                }

                for (int i = 0; i < menuRefs.Count; i++)
                {
                    elementOrder.Add(menuRefs[i]);
                }

            }
        }

        public Menu_t()
        {
            variableRefs = new List<VariableRef_t>();

            recordItemRefs = new List<RecordItemRef_t>();

            menuRefs = new List<MenuRef_t>();

            // Starts empty, so the first InitializeOrder call fills it from the ref lists.
            elementOrder = new List<MenuElement_t>();
        }
    }

    /// <summary>
    /// Derives from MenuElement_t so it can sit in elementOrder. The access restriction is created;
    /// button stays null.
    /// </summary>
    [Serializable]
    public class VariableRef_t : MenuElement_t
    {
        public string variableId;

        public string gradient;

        public string offset;

        public string unitCode;

        public string displayFormat;
        
        public AccessRights_t accessRightRestriction;

        public Button_t button;

        public string userComment;

        public VariableRef_t()
        {
            accessRightRestriction = new AccessRights_t();
        }
    }

    [Serializable]
    public class RecordItemRef_t : MenuElement_t
    {
        public string variableId;

        public string subindex;

        public string gradient;

        public string offset;

        public string unitCode;

        public string displayFormat;

        public AccessRights_t accessRightRestriction;

        public Button_t button;

        public string userComment;

        /// <summary>
        /// Only the access restriction is created; button stays null.
        /// </summary>
        public RecordItemRef_t()
        {
            accessRightRestriction = new AccessRights_t();
        }
    }

    [Serializable]
    public class MenuRef_t : MenuElement_t
    {
        /// <summary>
        /// condition stays null unless assigned.
        /// </summary>
        public string menuId;

        public Process_Data_condition_t condition;

        public string userComment;
    }

    [Serializable]
    public class Button_t
    {
        public string buttonValue;

        public External_Text_Collection_t description;

        public External_Text_Collection_t actionStartedMessage;
    }
    #endregion

    /// <summary>
    /// Every menu slot is null until assigned, since there is no constructor.
    /// </summary>
    [Serializable]
    public class RoleMenuSet_t
    {
        public MenuSet_t IdentificationMenu;

        public MenuSet_t ParameterMenu;

        public MenuSet_t ObservationMenu;

        public MenuSet_t DiagnosisMenu;
    }

    [Serializable]
    public class MenuSet_t
    {
        public string menuid;
    }

    
}

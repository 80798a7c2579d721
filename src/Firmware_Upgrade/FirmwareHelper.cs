/*
 * Builds the firmware-upgrade parameter variables and appends any that are missing to a variable
 * collection. Each Construct method returns a new Variable_t_v11 with a fixed index, id, access
 * rights, datatype and text name. AddFWVariables calls a builder only when no variable in the
 * collection already has that index, so the index strings in the builders and in its checks must
 * stay equal.
 */
namespace IODD_Generator.Firmware_Upgrade
{
	public static class FirmwareHelper
	{
		/// <summary>
		/// Write-only variable: the value can be set but never read back. Its type is a UTF-8
		/// string with a fixed length of 16.
		/// </summary>
		public static Variable_t_v11 ConstructFWPassword ()
		{		
			Variable_t_v11 variable = new Variable_t_v11();

			// The index is kept as text, and AddFWVariables matches it by exact string comparison,
			// so a change here must be made there too.
			variable.index = "17341";
			variable.id = "V_FW-Password";

			variable.accesright = new AccessRights_t();
			variable.accesright.write = true;
			variable.accesright.read = false;

			variable.data = new Datatype_t();
			variable.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;

			StringT_t stringT = new StringT_t();
			stringT.encoding = "UTF-8";
			stringT.fixedlength = "16";

			variable.data.data = stringT;

			variable.name = new External_Text_Collection_t("TN_FW-Password", "Firmware password");

			return variable;
		}

		/// <summary>
		/// Read-only counterpart of the password variable, with the same 16-length UTF-8 string
		/// type.
		/// </summary>
		public static Variable_t_v11 ConstructHWIDKey ()
		{		
			Variable_t_v11 variable = new Variable_t_v11();

			variable.index = "17342";
			variable.id = "V_HW_ID_Key";

			variable.accesright = new AccessRights_t();
			variable.accesright.write = false;
			variable.accesright.read = true;

			variable.data = new Datatype_t();
			variable.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;

			StringT_t stringT = new StringT_t();
			stringT.encoding = "UTF-8";
			stringT.fixedlength = "16";

			variable.data.data = stringT;

			variable.name = new External_Text_Collection_t("TN_HW_ID_Key", "Hardware Identification Key");

			return variable;
		}

		/// <summary>
		/// A 16-bit integer where only the value 0 has a name, the idle state. Other values have no
		/// name here.
		/// </summary>
		public static Variable_t_v11 ConstructBLOBId ()
		{		
			Variable_t_v11 variable = new Variable_t_v11();

			variable.index = "49";
			variable.id = "V_BLOB_ID";

			variable.accesright = new AccessRights_t();
			variable.accesright.write = false;
			variable.accesright.read = true;

			variable.data = new Datatype_t();
			variable.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;

			IntegerT_t integerT = new IntegerT_t();
			integerT.bitlength = "16";

			SingleValue_t singleValue = new SingleValue_t();
			singleValue.value = "0";
			singleValue.Name = new External_Text_Collection_t("TN_BLOB_ID_Idle", "Idle, no BLOB transfer active");
			integerT.singlevalues.Add (singleValue);

			variable.data.data = integerT;

			variable.name = new External_Text_Collection_t("TN_BLOB_ID", "ID of the BLOB that is currently transferred");

			return variable;
		}

		/// <summary>
		/// An unsigned 8-bit status with two named values: 0 means inactive and 1 means active.
		/// </summary>
		public static Variable_t_v11 ConstructBootmodeStatus ()
		{		
			Variable_t_v11 variable = new Variable_t_v11();

			variable.index = "17343";
			variable.id = "V_BootmodeStatus";

			variable.accesright = new AccessRights_t();
			variable.accesright.write = false;
			variable.accesright.read = true;

			variable.data = new Datatype_t();
			variable.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;

			UIntegerT_t uintegerT = new UIntegerT_t();
			uintegerT.bitlength = "8";

			SingleValue_t singleValue = new SingleValue_t();
			singleValue.value = "0";
			singleValue.Name = new External_Text_Collection_t("TN_BootmodeStatus_Inactive", "Bootloader is inactive");
			uintegerT.singlevalues.Add (singleValue);

			// A fresh object is needed here. Reusing the first one would put the same instance in
			// the list twice and overwrite value 0 with 1.
			singleValue = new SingleValue_t();
			singleValue.value = "1";
			singleValue.Name = new External_Text_Collection_t("TN_BootmodeStatus_Active", "Bootloader is active");
			uintegerT.singlevalues.Add (singleValue);

			variable.data.data = uintegerT;

			variable.name = new External_Text_Collection_t("TN_BootmodeStatus", "Bootmode status");

			return variable;
		}

		/// <summary>
		/// Calling this again adds nothing new, because each variable is appended only if its index
		/// is absent. For example, a collection that already holds index 49 gains only 17341, 17342
		/// and 17343, added at the end in that order.
		/// </summary>
		public static void AddFWVariables (Variable_Collection variableCollection)
		{
			if (!variableCollection.variables.Exists (x => x.index == "49"))
			{
				variableCollection.variables.Add (ConstructBLOBId ());
			}
			if (!variableCollection.variables.Exists (x => x.index == "17341"))
			{
				variableCollection.variables.Add (ConstructFWPassword ());
			}
			if (!variableCollection.variables.Exists (x => x.index == "17342"))
			{
				variableCollection.variables.Add (ConstructHWIDKey ());
			}
			if (!variableCollection.variables.Exists (x => x.index == "17343"))
			{
				variableCollection.variables.Add (ConstructBootmodeStatus ());
			}
		}
	}
}

using System;

namespace IODD_Generator
{
	/// <summary>
	///  Port Communication Operate Modes.
	/// </summary>
	[Serializable]
	public enum OPERATE_MODE_t
	{
		/// <summary>
		///  No device connected or device does not support type 1 or type 2 communication.
		/// </summary>
		OPERATE_MODE_TYPE_0,
		/// <summary>
		///            Device supports type 1 or type 2 communication.
		/// </summary>
		OPERATE_MODE_TYPE_1_2,
		/// <summary>
		/// Device supports type 1 communication(supports complex PD, 8 bit direct parameters).
		/// </summary>
		OPERATE_MODE_TYPE_1_V_8OD,
		/// <summary>
		/// Device supports type 1 communication(supports complex PD, 32 bit direct parameters).
		/// </summary>
		OPERATE_MODE_TYPE_1_V_32OD,
		/// <summary>
		/// Device only supports SIO mode.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_1,
		/// <summary>
		/// Device only supports SIO and type 2 communication.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_2,		
		/// <summary>
		/// Device only supports type 1 communication.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_3,
		/// <summary>
		/// Device only supports SIO and type 2 communication.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_4,
		/// <summary>
		/// Device supports SIO, type 2 communication and type 1 communication.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_5,
		/// <summary>
		/// Device only supports SIO and type 2 communication.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_6,
		/// <summary>
		/// Reserved for further extensions of this specification. Port will refuse connection.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_71,
		/// <summary>
		/// Reserved for further extensions of this specification. Port will refuse connection.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_72,
		/// <summary>
		/// Reserved for further extensions of this specification. Port will refuse connection.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_73,
		/// <summary>
		/// Reserved for further extensions of this specification. Port will refuse connection.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_74,
		/// <summary>
		/// Takes value 14, after the four reserved modes. Members are numbered by position,
		/// starting with OPERATE_MODE_TYPE_0 at 0 and reaching OPERATE_MODE_OPERATE_MODE_74 at 13.
		/// Inserting a member anywhere above this one shifts its value and every later one.
		/// </summary>
		OPERATE_MODE_OPERATE_MODE_Interleaved,		
	}
}

/*
 * Eight serializable save levels, numbered from zero to seven.
 */
using System;

namespace IODD_Generator
{
	[Serializable]
	public enum SAVE_LEVEL_t
	{
		SAVE_LEVEL_0,
		SAVE_LEVEL_1,
		SAVE_LEVEL_2,
		SAVE_LEVEL_3,
		SAVE_LEVEL_4,
		SAVE_LEVEL_5,
		SAVE_LEVEL_6,
		SAVE_LEVEL_7
	};
}

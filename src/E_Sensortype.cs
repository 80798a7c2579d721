/*
 * Three sensor kinds: binary, analog, or both analog and binary.
 */
namespace IODD_Generator
{
	public enum E_Sensortype
	{
		Binary,
		Analog,
		AnalogBinary,
	}
}

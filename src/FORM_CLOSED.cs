/*
 * Whether a form was closed with its changes saved or without.
 */
namespace IODD_Generator
{
	public enum FORM_CLOSED
	{
		WITHOUT_SAVING,
		WITH_SAVING,
	}
}

/*
 * Three event kinds a device can report: warning, notification or error.
 */
namespace IODD_Generator
{
	public enum E_EVENT_t
	{
		E_EVENT_WARNING,
		E_EVENT_NOTIFICATION,
		E_EVENT_ERROR,
	}
}

/*
 * Callback for asynchronous work; the flag says whether to show a message.
 */
namespace GPSLog
{
	public delegate void AsyncEventHandler(bool showMessage);
}

/*
 * Receives parsed CSV fields in order, with end-of-record and end-of-file signals.
 */
namespace WELVANIX.Common.Parsing
{
	public interface ICsvConsumer
	{
		void ConsumeField(string s);
		void SignalEndOfRecord();
		void SignalEndOfFile();
	}
}

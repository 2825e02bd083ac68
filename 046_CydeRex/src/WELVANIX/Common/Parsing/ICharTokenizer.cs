/*
 * Character source with one-character lookahead; Unread pushes a character back.
 */
namespace WELVANIX.Common.Parsing
{
	public interface ICharTokenizer
	{
		int Peek();
		int Read();
		void Unread(int c);
	}
}

/*
 * An empty argument type with only a parameterless constructor.
 */
namespace WELVANIX.Framework
{
	public class StartArgs
	{
		public StartArgs()
		{
		}
	}
}

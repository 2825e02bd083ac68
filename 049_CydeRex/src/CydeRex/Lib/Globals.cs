namespace CydeRex.Lib
{
	/// <summary>
	/// Virtual-key codes the screens synthesize or test.
	/// </summary>
	public static class Globals
	{
		public const byte VK_SHIFT = 0x10;
		public const byte VK_DOWN = 0x28;
	}
}

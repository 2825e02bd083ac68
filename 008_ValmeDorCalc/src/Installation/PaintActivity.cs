namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// Field labour for painting, insulating and handling piping.
    /// </summary>
    public class PaintActivity : InstallationActivity
    {
    }
}

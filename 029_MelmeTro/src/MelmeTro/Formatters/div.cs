namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The Div formatter formats the attribute to be a result of a division
/// of the attribute value by a number.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!div("-7")]
/// </pre>
/// </summary>
public class div : divide { }
}

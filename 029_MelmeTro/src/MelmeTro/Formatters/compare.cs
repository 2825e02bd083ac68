using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The Compare formatter formats the attribute to indicate its relation to a date.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!compare("*",inputformat="MM/dd/yy")]
/// </pre>
/// </summary>
public class compare : SingleValueNotNullFormatter, RSBFormatter {

  public string Info() {
        string s = "<rsb:info title='[rss:attr | "
                       + Helpers.NameOf(this) + "([value][, inputformat])]' "
                       + "desc='Returns a signed number indicating the relative values of dates represented by the attribute value and parameter value.'>"
                       + Core.FDATENS
                       + "<input name='value' desc='String representation of the date that will be compared with the attribute value. Default is now.'/>"
                       + "<input name='inputformat' desc='The input format specifier. Default is autodetected.'>"
                       + "<output desc='A signed number that will be less than 0 if date represented by attribute value is "
                       + "after the date represented by parameter value, 0 if they are they same, greater than 0 if  if date "
                       + "represented by attribute value is before the date represented by parameter value.'/>"
                       + "</rsb:info>";
        return s;
    }


    public override String Format(String aval, String[] param) {
        try {
            DateValue left = DateValue.Current();
            String fp = null;

            // A null param is allowed and leaves left at DateValue.Current().
            if (param != null) {
                // The format is read first because it applies to both param[0] and the attribute
                // value.
                if (param.Length > 1) {
                    fp = param[1];
                }
                // A first parameter rejected by Helpers.IsEmpty is ignored, so left keeps its initial
                // value.
                if (param.Length > 0 && !Helpers.IsEmpty(param[0])) {
                    left = DateValue.FromString(param[0], fp);
                }
            }

            DateValue right = Helpers.ToDate(aval, DateValue.Current(), fp);

            String val = Helpers.FormatInteger(right.SignOfDifferenceTo(left));
            return val;
        }
        catch (Exception e) {
            throw new RSBException(Helpers.NameOf(this), Helpers.MessageOf(e));
        }

    }
}
}

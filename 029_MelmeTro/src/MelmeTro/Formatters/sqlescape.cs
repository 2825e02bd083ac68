/*
 * Turns the attribute value into a SQL string expression. Runs of ordinary characters become
 * quoted literals, while tab, newline, carriage return, single quote and semicolon become
 * character-code expressions, all joined with the dialect's concatenation operator. A first
 * parameter of sqlite picks SQLite syntax, otherwise SQL Server syntax is used, and a second
 * parameter of false drops the quotes.
 */
using System;

namespace MelmeTro.Formatters {
    public class sqlescape : SingleValueNotNullFormatter, RSBFormatter {
      static char[] _hexCharMap = new char[] {'0','1','2','3','4','5','6','7','8','9','A','B','C','D','E','F',};
      /// <summary>
      /// Set to 1 by a sqlite first parameter and never set back to 0, so it keeps its value across
      /// later calls on the same instance.
      /// </summary>
      int connectionType = 0;

      public string Info() {
        string result = "<rsb:info title='[rss:attr | sqlescape()]' desc='Converts the attribute value to a SQL-escaped, single-line string.'>" + Core.FSTRINGNS + 
          "<input name='dbtype' desc='The database type to encode.' default='SQL' values='SQL,SQLite' />" +
          "<output desc='A SQL-escaped version of the attribute value.'/></rsb:info>";
        return result;
      }

      public override string Format(string aval, string[] param) {
        if (param!=null && param.Length>0)
        {
          if (param[0].ToLower().Equals("sqlite"))
          {
            connectionType = 1;
          }
        }

        bool encloseInSqlQuotes = true;
        if (param != null && param.Length > 1)
        {
          if (param[1].ToLower().Equals("false")) encloseInSqlQuotes = false;
        }

        if (aval.Length==0)
        {
          return encloseInSqlQuotes?"''":"";
        }

        // These are operators that are used for concatenation
        string quoteOperator = "";
        // 0 SQL Server. 1 SQLite.
        switch(connectionType)
        {
            case 0: quoteOperator = "+";
              break;
            case 1: quoteOperator = "||";
              break;
            default:
              break;
        };

        string escapedVal = "";
        bool appendedAQuote = false;
        for (int i=0; i<aval.Length; i++)
        {
          char cha = aval[i];
          // Trace for "a'b" in SQL mode: "'a'", then "+ CHAR(39)", then "+ 'b'", giving "'a' +
          // CHAR(39) + 'b'".
          switch(cha)
          {
            case '\t':
            case '\n':
            case '\r':
            case '\'':
            case ';':
              // An open literal is closed before the code is added, and an operator is placed only
              // between pieces, never at the front.
              if (appendedAQuote)
              {
                escapedVal += encloseInSqlQuotes?"' ":" ";
                appendedAQuote = false;;
              }

              if (escapedVal.Length>0)
              {
                escapedVal += quoteOperator+" ";
              }
              escapedVal += encodeChar(cha) + " ";
              continue;
            default:
              if (!appendedAQuote)
              {
                if (escapedVal.Length>0)
                {
                  escapedVal += quoteOperator+" ";
                }

                if (encloseInSqlQuotes) escapedVal += "'";
                appendedAQuote = true;
              }

              escapedVal += cha;
              continue;
          }
        }

        if (appendedAQuote && encloseInSqlQuotes)
        {
          escapedVal += "'";
        }
        return escapedVal;
      }

      string encodeChar(char cha)
      {
        switch(connectionType)
        {
          case 0: return "CHAR(" + (int)cha + ")";
          case 1: 
          {
            byte b = (byte)cha;
            // The char is cut to its low byte and written as two hex digits, so a quote (39)
            // becomes x'27'.
            return "x'" + _hexCharMap[b>>4] + _hexCharMap[b & 0x0F] + "'"; 
          }
          default: return "";
        }
      }
    }
}

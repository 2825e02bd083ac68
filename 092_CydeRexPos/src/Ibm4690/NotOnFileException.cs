/*
 * A plain record of a terminal, operator, item code and timestamp held in public fields and
 * printed by ToString. It does not derive from System.Exception.
 */
using System;

namespace CydeRex.Pos.Ibm4690
{
    public class NotOnFileException
    {
        public int Terminal;
        public DateTime ExceptionTimestamp;
        public int Operator;
        public string ItemCode;

        public NotOnFileException()
        {

        }

        public override string ToString()
        {
            return string.Format("Terminal:{0}, Opr:{1}, ItemCode:{2}, Timestamp:{3}"
                , Terminal, Operator, ItemCode, ExceptionTimestamp);
        }
    }
}

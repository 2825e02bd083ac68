/*
 * Exception that carries the UPC of the item whose update failed alongside the message, with an
 * optional inner exception for the underlying cause.
 */
using System;
using CydeRex.Shared.Dal;

namespace CydeRex.Store.Biz
{
    public class PosItemUpdateException : Exception
    {
		private string _upc;

		public string Upc
		{
			get { return _upc; }
			set { _upc = value; }
		}	

        public PosItemUpdateException(string upc, string message)
            : base(message)
		{
			this.Upc = upc;
		}

		public PosItemUpdateException(string upc, string message, Exception innerException)
			: base(message, innerException)
		{
			this.Upc = upc;
		}
    }
}

/*
 * Builds one HTML img tag per attribute value, each requesting a QR code of that value from the
 * Google Chart API, and concatenates them with nothing between. Width and height default to 150
 * and the output encoding to UTF-8; the first, second and third parameters override them in that
 * order.
 */
using System;

namespace MelmeTro.Formatters
{
	public class googleqrcode : RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | googleqrcode([width][, height][, encoding])]' desc='Returns a QR code that encodes the attribute value.'>" + Core.FGRAPHICSNS + "<input name='width'  desc='The width of the chart.' default='400' /><input name='height' desc='The height of the chart.' default='600' /><input name='encoding' desc='Specifies how the output is encoded. Available encodings are Shift_JIS, UTF-8, or ISO-8859-1.' /><output desc='Google-o-meter chart pointing to the specified attr value.'/></rsb:info>"; 
		}
	 
		public string Format(string[] value, string[] param)
		{
			string str = "";

			string enc = "UTF-8";
			string width = "150";
			string height = "150";

			if (param.Length > 0)
				width = param[0];

			if (param.Length > 1)
				height = param[1];

			if (param.Length > 2)
				enc = param[2];

			for (int i = 0; i < value.Length; i++) 
			{
				str += "<img src='";
				// Every part is passed through Uri.EscapeDataString, so a value such as a&b
				// becomes a%26b and cannot add query fields.
				str += "http://chart.apis.google.com/chart?chs=" + Uri.EscapeDataString(width) + "x" + Uri.EscapeDataString(height) + "&cht=qr&chl=" + Uri.EscapeDataString(value[i]) + "&choe=" + Uri.EscapeDataString(enc);
				str += "'>";
			}

			return str;
		}
	}
}

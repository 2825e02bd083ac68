/*
 * Builds one HTML img tag per attribute value, each requesting a Google Chart API gauge that shows
 * that value. The tags are concatenated with nothing between them.
 */
using System;

namespace MelmeTro.Formatters
{
	public class googlemeter : RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | googlemeter([label][, width][, height])]' desc='Returns a Google-o-meter chart pointing to the specified attr value.'>" + Core.FGRAPHICSNS + "<input name='label'  desc='Chart Label' default='' /><input name='width'  desc='The width of the chart.' default='400' /><input name='height' desc='The height of the chart.' default='600' /><output desc='Google-o-meter chart pointing to the specified attr value.'/></rsb:info>"; 
		}
	 
		public string Format(string[] value, string[] param) 
		{
			string str = "";

			string width = "225";
			string height = "125";

			// Width and height default to 225 by 125 pixels unless the second and third parameters
			// give them.
			if (param.Length > 1)
				width = param[1];
			if (param.Length > 2)
				height = param[2];

			for (int i = 0; i < value.Length; i++) 
			{
				string label = value[i] + "%";
				// A first parameter replaces the label of every chart; otherwise each chart is
				// labelled with its own value plus a percent sign, such as 40%.
				if (param.Length > 0)
					label = param[0];

				str += "<img src='";
				str += "http://chart.apis.google.com/chart?chs=" + Uri.EscapeDataString(width) + "x" + Uri.EscapeDataString(height) + "&cht=gom&chd=t:" + Uri.EscapeDataString(value[i]) + "&chl=" + Uri.EscapeDataString(label);
				str += "'>";
			}
			return str;
		}
	}

}

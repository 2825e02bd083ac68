/*
 * Holds a timestamp together with a map from string keys to numeric rates.
 */
using System;
using System.Collections.Generic;

namespace ValmeDor.WebApiCommon
{
	public class ExchangeRates
	{
		public DateTime RateTime { get; set; }
		public Dictionary<string, double> Rates { get; set; }
	}
}

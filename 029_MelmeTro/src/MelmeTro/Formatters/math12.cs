/*
 * Holds numeric helpers for the SQL-style math formatters. The Get methods parse text into the
 * first slot of a caller-supplied array and return success instead of throwing. The CannotCast,
 * NotPositive and related methods always throw an RSBException, so callers invoke them right after
 * a failed Get. RoundTT and TruncateTT shift the decimal point by a power of ten, apply Round or
 * Math.Floor, and shift it back.
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
	internal class Math12 {

		/// <summary>
		/// Parses under the current culture. On failure, including a null value, result[0] is left
		/// untouched and false is returned.
		/// </summary>
		public static bool GetDouble(string value, double[] result) {
			bool ok = false;
			try {
				result[0] = double.Parse(value);
				ok = true;
			}
			catch (Exception) {
			}
			return ok;
		}

		public static bool GetInt(string value, int[] result) {
			bool ok = false;
			try {
				result[0] = int.Parse(value);
				ok = true;
			}
			catch (Exception) {
			}
			return ok;
		}

		public static bool GetFloat(string value, float[] result) {
			bool ok = false;
			try {
				result[0] = float.Parse(value);
				ok = true;
			}
			catch (Exception) {
			}
			return ok;
		}

		/// <summary>
		/// Seeds from Environment.TickCount, so calls that see the same tick count return the same
		/// value.
		/// </summary>
		public static double GetRealRandom() {
			return GetRandom(Environment.TickCount);
		}

		/// <summary>
		/// Builds a new Random on each call, so a given seed always produces the same first value.
		/// The cast to int keeps only the low 32 bits of the seed.
		/// </summary>
		public static double GetRandom(long seed) {
			Random random = new Random((int)seed);
			return random.NextDouble();
		}

		/// <summary>
		/// length counts decimal places, and negative lengths round to tens, hundreds and so on.
		/// RoundTT(2, 3.14159) = Round(314.159) / 100 = 3.14. RoundTT(-2, 1250) = Round(12.5) * 100
		/// = 1300.
		/// </summary>
		public static double RoundTT(int length, double value) {
			if (length == 0)
				return Round(value);
			if (length > 0) {
				double factor = Math.Pow(10d, (double)length);
				return Round(value * factor) / factor;
			}
			else {
				double factor = Math.Pow(10d, (double)Math.Abs(length));
				return Round(value / factor) * factor;
			}
		}

		/// <summary>
		/// Rounds halves away from zero: 2.5 gives 3 and -2.5 gives -3, whereas Math.Round by
		/// default rounds halves to even.
		/// </summary>
		public static double Round(double value) {
			int sign = value < 0d ? -1 : 1;
			value = Math.Abs(value);
			return sign * Math.Floor(value + 0.5);
		}

		public static double Ceil(double value) {
			return Math.Ceiling(value);
		}

		/// <summary>
		/// Uses Math.Floor, so negative values move toward negative infinity: TruncateTT(1, -1.25)
		/// = Floor(-12.5) / 10 = -1.3.
		/// </summary>
		public static double TruncateTT(int length, double value) {
			if (length == 0)
				return Math.Floor(value);
			if (length > 0) {
				double factor = Math.Pow(10d, (double)length);
				return Math.Floor(value * factor) / factor;
			}
			else {
				double factor = Math.Pow(10d, (double)Math.Abs(length));
				return Math.Floor(value / factor) * factor;
			}
		}

		public static double ToDegrees(double radians) {
			return radians * 57.29577951308232;
		}

		public static double ToRadians(double degrees) {
			return degrees * 0.017453292519943295;
		}

		/// <summary>
		/// Each of these helpers always throws, so code after the call in a caller runs only when
		/// the preceding cast succeeded.
		/// </summary>
		public static void CannotCastToFloat(string function, string value) {
			throw new RSBException(function, "Unable to cast [" + value + "] to a float.");
		}

		public static void CannotCastToInteger(string function, string value) {
			throw new RSBException(function, "Unable to cast [" + value + "] to an integer.");
		}

		public static void CannotCast(string function, string value) {
			throw new RSBException(function, "Unable to cast [" + value + "] to number.");
		}

		public static void NotPositive(string function, string value) {
			throw new RSBException(function, "You must provide a positive number for this argument. Provided: [" + value + "].");
		}

		/// <summary>
		/// The cast truncates toward zero.
		/// </summary>
		public static long ToLong(double value) {
			return (long)value;
		}
	}
}

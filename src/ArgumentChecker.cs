/*
 * Guard methods for arguments: each failed check passes a message built from StringTable3.Decode3
 * pieces, plus the argument name and bounds, to Fail, which throws ArgumentException.
 */
using System;
namespace LCARS_Terminal
{
	public class ArgumentChecker
	{
		/// <summary>
		/// Always throws; a null message is swapped for a default text from the string table.
		/// </summary>
		public static void Fail(string message)
		{
			if (message == null)
			{
				message = StringTable3.Decode3(1179168343, 45126591, 1826471038);
			}
			throw new ArgumentException(message);
		}

		public static void CheckNotNull(object arg, string argName)
		{
			if (arg == null)
			{
				if (argName == null)
				{
					ArgumentChecker.Fail(StringTable3.Decode3(1306037593, 45126647, 1826470960));
					return;
				}
				ArgumentChecker.Fail(StringTable3.Decode3(1042354846, 45126547, 1826471018) + argName + StringTable3.Decode3(924533342, 45126583, 1826470994));
			}
		}

		public static void CheckNull(object arg, string argName)
		{
			if (arg != null)
			{
				if (argName == null)
				{
					ArgumentChecker.Fail(StringTable3.Decode3(386011290, 45126521, 1826470984));
					return;
				}
				ArgumentChecker.Fail(StringTable3.Decode3(2029817040, 45126421, 1826471018) + argName + StringTable3.Decode3(219782834, 45126449, 1826471018));
			}
		}

		public static void CheckTrue(bool condition, string message)
		{
			if (!condition)
			{
				ArgumentChecker.Fail((message == null) ? StringTable3.Decode3(214186232, 45126331, 1826470968) : message);
			}
		}

		/// <summary>
		/// A bound of zero or below turns that side off, so the defaults of -1 allow any length;
		/// e.g. minLength 3 rejects "ab", maxLength 5 rejects "abcdef".
		/// </summary>
		public static void CheckLength(string toCheck, string argName, int minLength = -1, int maxLength = -1)
		{
			// A null string fails only when a positive minimum is set.
			if (toCheck != null)
			{
				if (minLength > 0 && toCheck.Length < minLength)
				{
					ArgumentChecker.Fail(StringTable3.Decode3(1404128075, 45126127, 1826471018) + argName + StringTable3.Decode3(641219928, 45126061, 1826470984) + minLength);
				}
				if (maxLength > 0 && toCheck.Length > maxLength)
				{
					ArgumentChecker.Fail(StringTable3.Decode3(1177162980, 45126217, 1826471018) + argName + StringTable3.Decode3(828799142, 45126149, 1826470986) + maxLength);
					return;
				}
			}
			else if (minLength > 0)
			{
				ArgumentChecker.Fail(StringTable3.Decode3(937649192, 45126177, 1826471018) + argName + StringTable3.Decode3(773610255, 45126381, 1826470970) + minLength);
			}
		}

		/// <summary>
		/// Accepts the half-open range [lowerBound, upperBound), so with bounds 0 and 1 the value 0
		/// passes and 1 fails.
		/// </summary>
		public static void CheckRange(double value, double lowerBound, double upperBound, string argName)
		{
			// Written as negated comparisons so a NaN value fails, because every comparison with
			// NaN is false.
			if (!(lowerBound <= value) || !(value < upperBound))
			{
				if (argName == null)
				{
					ArgumentChecker.Fail(StringTable3.Decode3(31295841, 45126011, 1826470968) + lowerBound
						+ StringTable3.Decode3(1955128998, 45125889, 1826471024) + upperBound + StringTable3.Decode3(315562578, 45125891, 1826471028));
					return;
				}
				ArgumentChecker.Fail(StringTable3.Decode3(1855374461, 45125919, 1826471018) + argName + StringTable3.Decode3(1378068753, 45126091, 1826471002) + lowerBound
					+ StringTable3.Decode3(2016373048, 45126097, 1826471024) + upperBound + StringTable3.Decode3(39089261, 45126099, 1826471028));
			}
		}
	}
}

/*
 * Turns a dash-separated key string into a license object or null. uyzzasd first rejects keys
 * found in a fixed list. It then strips the dashes, undoes a table-driven character rotation in
 * Unshuffle, and maps character pairs to bytes through a 34-symbol alphabet in opdjpojw. The bytes
 * must pass an XOR checksum and hold a fixed machine value. Only then are fields read at fixed
 * offsets to build a trial or owner license. Every exception inside, including the one raised for
 * a listed key, ends in a null return.
 */
using TorveLin.Licensing;
using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Security.Cryptography;

namespace TorveLin.Projections
{
	[StrongNameIdentityPermission(SecurityAction.InheritanceDemand, PublicKey = LambertAzimuthalHelper.Key)]
	static class LambertAzimuthalHelper
	{
		/// <summary>
		/// Base of the pair encoding, equal to the 34 entries of Alphabet.
		/// </summary>
		private const byte AlphabetLength = 34;

		#region [Licensing]
		/// <summary>
		/// A const, so every strong-name attribute in both files can reference it.
		/// </summary>
		public const string Key = "3ed3cdf4fdda3400";
		#endregion

		[StrongNameIdentityPermission(SecurityAction.InheritanceDemand, PublicKey = LambertAzimuthalHelper.Key)]
		internal static byte[] opdjpojw(string buffer)
		{
			// The 100-byte scratch buffer caps input at 200 characters; longer input throws. ipos
			// starts at -1 so that it ends as the last written index.
			byte[] result = new byte[100];
			int ipos = -1;
			// The bound is a double, so an odd length drops the last character: 5 characters give
			// a bound of 1.5, so two pairs are read.
			for (int i = 0; i <= buffer.Length * 0.5 - 1; i++)
			{
				char xx = buffer[i * 2];
				char yy = buffer[i * 2 + 1];
				byte p1 = 0;
				// A leading '1' is not in Alphabet and stands for a high digit of zero. Example:
				// "JA" gives 1*34+2 = 36 and "1A" gives 2. The byte cast wraps large values: "NN"
				// gives 33*34 = 1122, which wraps to 98, plus 33 is 131.
				if (xx.ToString() != "1")
				{
					p1 = (byte)(AlphabetIndex(xx) * AlphabetLength);
				}
				p1 += AlphabetIndex(yy);
				ipos += 1;
				result[ipos] = p1;
			}
			byte[] bt = new byte[ipos + 1];
			Array.Copy(result, 0, bt, 0, ipos + 1);
			return bt;
		}

		/// <summary>
		/// The position of a symbol is its digit value: '2' is 0, 'J' is 1 and 'N' is 33.
		/// </summary>
		private static readonly char[] Alphabet = new char[] {
			'2',
			'J',
			'A',
			'3',
			'Y',
			'B',
			'4',
			'X',
			'C',
			'5',
			'W',
			'D',
			'6',
			'V',
			'E',
			'7',
			'U',
			'F',
			'8',
			'T',
			'G',
			'9',
			'S',
			'H',
			'R',
			'I',
			'Q',
			'Z',
			'P',
			'K',
			'O',
			'L',
			'M',
			'N' };

		private static byte[] CryptoKey = new byte[32];

		private static byte[] CryptoIV = new byte[16];

		[StrongNameIdentityPermission(SecurityAction.InheritanceDemand, PublicKey = LambertAzimuthalHelper.Key)]
		private static byte AlphabetIndex(char c)
		{
			// A linear search. An unknown character returns 0, the same as '2', so it is not
			// rejected here; only the checksum can catch it.
			for (byte i = 0; i <= Alphabet.Length - 1; i += 1)
			{
				if (Alphabet[i] == c)
					return i;
			}
			return 0;
		}

		/// <summary>
		/// Rotation amounts that Unshuffle reads from last to first, each reduced modulo the key
		/// length.
		/// </summary>
		private static readonly byte[] ShuffleTable = new byte[] {
			200,
			28,
			46,
			189,
			213,
			190,
			116,
			19,
			39,
			83,
			98,
			60,
			191,
			13,
			160,
			204,
			85,
			241,
			114,
			224,
			159,
			126,
			0,
			159,
			148,
			98,
			176,
			202,
			217,
			142,
			108,
			248,
			195,
			239,
			232,
			131,
			89,
			236,
			4,
			192,
			173,
			109,
			138,
			83,
			127,
			116,
			147,
			85,
			34,
			33,
			208,
			137,
			137,
			179,
			230,
			74,
			28,
			142,
			41,
			114,
			13,
			169,
			58,
			153,
			231,
			106,
			121,
			208,
			36,
			28,
			115,
			104,
			237,
			177,
			51,
			50,
			244,
			173,
			32,
			31,
			207,
			90,
			167,
			183,
			189,
			226,
			110,
			15,
			8,
			157,
			103,
			202,
			195,
			146,
			178,
			3,
			51,
			240,
			107,
			20,
			251,
			195,
			48,
			5,
			174,
			104,
			156,
			216,
			128,
			180,
			86,
			111,
			110,
			9,
			162,
			179,
			2,
			130,
			219,
			5,
			252,
			105,
			199,
			135,
			181,
			168,
			164,
			91,
			255,
			48,
			254,
			3,
			65,
			11,
			35,
			12,
			41,
			161,
			9,
			85,
			69,
			150,
			143,
			83,
			71,
			248,
			92,
			186,
			239,
			255,
			1,
			176,
			20,
			101,
			24,
			145,
			251,
			169,
			80,
			5,
			196,
			65,
			216,
			79,
			182,
			82,
			45,
			99,
			229,
			149,
			137,
			96,
			121,
			134,
			192,
			101,
			218,
			116,
			64,
			188,
			76,
			234,
			107,
			255,
			47,
			78 };

		[StrongNameIdentityPermission(SecurityAction.InheritanceDemand, PublicKey = LambertAzimuthalHelper.Key)]
		private static string Unshuffle(string value, int start, int count)
		{
			string tmpX = value;
			for (int i = ShuffleTable.Length - 1; i >= 0; i -= 1)
			{
				// Each step moves the first character to just after the next aa characters. With
				// "ABCD" and an entry of 6, aa is 6 % 4 = 2, giving "BC"+"A"+"D" = "BCAD". An
				// empty string throws here on the modulo, and the caller turns that into null.
				byte aa = (byte)(ShuffleTable[i] % value.Length);
				tmpX = tmpX.Substring(1, aa) + tmpX.Substring(0, 1) + tmpX.Substring(aa + 1);
			}
			return tmpX;
		}

		[StrongNameIdentityPermission(SecurityAction.InheritanceDemand, PublicKey = LambertAzimuthalHelper.Key)]
		private static byte Checksum(byte[] buffer, int count)
		{
			// XOR of bytes 0 to count-1. With count 17 this covers bytes 0 to 16, which must match
			// byte 17. A count of 0 or 1 still returns buffer[0].
			int result = buffer[0];
			for (int i = 1; i <= count - 1; i++)
				result ^= buffer[i];
			return (byte)result;
		}

		/// <summary>
		/// Compared exactly and case-sensitively against the dashed key.
		/// </summary>
		private static string[] BlacklistedKeys = new string[] {
			"14BFZB-X1B254-JAB1Y1-XAXU1X-FGUXY3-3JYDXO",
			"14BFZB-X1B254-JAB1Y1-XJXU1X-FGUXB3-3QYDXG",
			"175F3J-X1B254-AAB1Y1-XAX91X-FGUXA3-3LYWXX",
			"19XFOJ-X1B254-JAB1Y1-XAX91X-FGUXA3-3JYDX3",
			"19XFOJ-X1B254-JAB1Y1-XJX91X-FGUXA3-3DYDXW",
			"19XFOJ-X1B254-JAB1Y1-XJX91X-FGUXA3-39YDX6",
			"19XFOJ-X1B254-JAB1Y1-XJX91X-FGUXA3-3QYDXZ",
			"19XFOJ-X1B254-JAB1Y1-XJX91X-FGUXA3-3ZYDXQ",
			"175F3J-X1B254-AAB1Y1-XAXP1X-FGUXJ3-3LYWXM",
			"1CAFCA-X1B254-AAB1Y1-XAXA1X-FGUXJ3-3LY6XF",
			"1CAFCA-X1B254-AAB1Y1-XAXA1X-FGUXJ3-3JY6XD",
			"1CAFCA-X1B254-AAB1Y1-XJXA1X-FGUXJ3-39Y6XR",
			"1CAFCA-X1B254-AAB1Y1-XJXA1X-FGUXJ3-3DY6XA",
			"1TAFGY-A1B254-3AB1Y1-XAXO1X-YGUXA3-3JYEXF",
			"1TAFGY-A1B254-3AB1Y1-XJXO1X-YGUXJ3-39YEXM",
			"1TAFGY-A1B254-3AB1Y1-X3XO1X-YGUX33-3NYEXE",
			"1TAFGY-AJB254-3AB1Y1-XJXO1X-YGUX33-33YEX6",
			"1TAFGY-AJB254-3AB1Y1-XJXO1X-YGUX33-32YEX7",
			"1ZBFR1-X1B25J-BAB1Y1-XAXN1X-FGUXA3-3JYLPE",
			"1J3FHA-X1B25A-1AB1Y1-XAXB1X-FGUX43-3JY3EZ",
			"15JFCA-X1B253-BAB1Y1-XAXC1X-FGUXY3-3JYKNO",
			"JHCF6B-X1B25A-YAB1Y1-XAXQ1X-FGUXB3-3JYIAQ"
		};
		
		[StrongNameIdentityPermission(SecurityAction.InheritanceDemand, PublicKey = LambertAzimuthalHelper.Key)]
		internal static TorveLin.Licensing.PrireLinLicense uyzzasd(string licenseKey)
		{
			try
			{
				// A null key throws here, and the catch below turns that into null.
				for (int i = 0; i < BlacklistedKeys.Length; i++)
				{
					if (licenseKey.Equals(BlacklistedKeys[i]))
					{
						// Opens the trial page and then throws, but the throw is inside the try,
						// so callers only see the null from the catch.
						Process.Start("http://www.mapvendor.example/FreeTrial.aspx", "");
						throw new InvalidOperationException("Sorry, the license key \"" + licenseKey + "\" is invalid because it has been blacklisted.  You can activate a free 60-day trial of our software online.");
					}
				}

				const ushort shuffleStart = 1234;
				const ushort shuffleCount = 647;

				// Dashes go before unshuffling because the table works on the bare characters. Six
				// groups of six give 36 characters, which become 18 bytes (indices 0 to 17),
				// exactly what the reads below need. Fewer bytes throw, and the result is null.
				byte[] decoded = opdjpojw(Unshuffle(licenseKey.Replace("-", ""), shuffleStart, shuffleCount));
				if (decoded[17] != LambertAzimuthalHelper.Checksum(decoded, 17))
					return null;

				// Byte layout: 0 month, 1–2 invoice, 3 platform, 4–11 machine value, 12 day, 13
				// major version, 14 product, 15–16 year, 17 checksum. BitConverter reads
				// multi-byte fields in the platform's byte order.
				byte productID = decoded[14];
				TorveLin.Licensing.PrireLinPlatform platform = (TorveLin.Licensing.PrireLinPlatform)decoded[3];
				Version version = new Version(decoded[13], 0);
				int invoiceID = BitConverter.ToInt16(decoded, 1);
				// A month, day or year out of range throws, and the result is null. The expiration
				// is midnight UTC.
				DateTime expirationDate = new DateTime(BitConverter.ToInt16(decoded, 15), decoded[0], decoded[12], 0, 0, 0, DateTimeKind.Utc);
				Int64 machineID = BitConverter.ToInt64(decoded, 4);

				// Any key whose machine bytes differ from this fixed value is refused.
				if (machineID != -76125851623712342)
					return null;

				// The same sentinel that IsTrialLicense tests.
				if (invoiceID == -1789)
					return new TorveLin.Licensing.TrialLicense(licenseKey, productID, platform, version, invoiceID, expirationDate, machineID);
				return new TorveLin.Licensing.OwnerLicense(licenseKey, productID, platform, version, invoiceID, expirationDate, machineID);
			}
			catch { return null; }
		}
	}
}

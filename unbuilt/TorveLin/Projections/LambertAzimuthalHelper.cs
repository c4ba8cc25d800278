/*
 * Turns a license key string into a TrialLicense or an OwnerLicense, or returns null when the key
 * is refused. ParseLicense rejects keys on the Over9000 list and strips dashes. It then reorders
 * the characters with Unscramble, turns character pairs into bytes with DecodeKey, checks an XOR
 * checksum, reads fields at fixed byte offsets and requires one fixed machine ID. Any exception
 * along the way is caught and also gives null, which the license provider treats as an
 * unrecognized key.
 */
using System;
using TorveLin.Licensing;

namespace TorveLin.Projections
{
    internal static class LambertAzimuthalHelper
    {
        /// <summary>
        /// A character's index in this array is its digit value, from 0 to 33; GetCharValue gives 0
        /// for any character that is not listed, such as '1'.
        /// </summary>
        private static readonly char[] KeyAlphabet = new char[] { '2', 'J', 'A', '3', 'Y', 'B',
            '4', 'X', 'C', '5', 'W', 'D', '6', 'V', 'E', '7',
            'U', 'F', '8', 'T', 'G', '9', 'S', 'H', 'R', 'I', 'Q',
            'Z', 'P', 'K', 'O', 'L', 'M', 'N' };

        private static byte[] ScrambleTable = new byte[]{ 200, 28, 46, 189, 213, 190, 116, 19,
39, 83, 98, 60, 191, 13, 160, 204, 85, 241, 114, 224, 159, 126, 0, 159, 148, 98, 176, 202, 217, 142, 108,
248, 195, 239, 232, 131, 89, 236, 4, 192, 173, 109, 138, 83, 127, 116, 147, 85, 34, 33, 208, 137, 137, 179,
230, 74, 28, 142, 41, 114, 13, 169, 58, 153, 231, 106, 121, 208, 36, 28, 115, 104, 237, 177, 51, 50, 244,
173, 32, 31, 207, 90, 167, 183, 189, 226, 110, 15, 8, 157, 103, 202, 195, 146, 178, 3, 51, 240, 107, 20,
251, 195, 48, 5, 174, 104, 156, 216, 128, 180, 86, 111, 110, 9, 162, 179, 2, 130, 219, 5, 252, 105, 199,
135, 181, 168, 164, 91, 255, 48, 254, 3, 65, 11, 35, 12, 41, 161, 9, 85, 69, 150, 143, 83, 71, 248, 92,
186, 239, 255, 1, 176, 20, 101, 24, 145, 251, 169, 80, 5, 196, 65, 216, 79, 182, 82, 45, 99, 229, 149,
137, 96, 121, 134, 192, 101, 218, 116, 64, 188, 76, 234, 107, 255, 47, 78 };

        /// <summary>
        /// Each pair of characters becomes one byte, worked out as the first digit times 34 plus
        /// the second digit, so "JA" gives 1 * 34 + 2 = 36.
        /// </summary>
        internal static byte[] DecodeKey(string buffer)
        {
            byte[] retBytes = new byte[100];
            int pos = -1;

            // The loop reads whole pairs only, so an input of odd length drops its last character;
            // for example, length 5 runs i = 0 and 1.
            for (int i = 0; i <= (buffer.Length * 0.5) - 1; i++)
            {
                char c1 = buffer[i * 2];
                char c2 = buffer[(i * 2) + 1];

                byte m = 0;
                if (c1.ToString() != "1")
                {
                    // The byte casts wrap values above 255: "NN" gives (byte)(33 * 34) = 98, then
                    // 98 + 33 = 131.
                    m = (byte)(GetCharValue(c1) * 34);
                }
                m = (byte)(m + GetCharValue(c2));
                pos++;
                // More than 100 pairs overflow this buffer and throw, and ParseLicense turns that
                // exception into null.
                retBytes[pos] = m;
            }


            byte[] rval = new byte[pos + 1];
            Array.Copy(retBytes, 0, rval, 0, pos + 1);
            return rval;
        }

        private static byte GetCharValue(char c)
        {
            for (byte i = 0; i <= KeyAlphabet.Length - 1; i++)
            {
                if (KeyAlphabet[i] == c)
                {
                    return i;
                }
            }
            return 0;
        }

        private static string Unscramble(string value, int start, int count)
        {
            string abs = value;
            // Each pass moves the leading character to index m; for example, "ABCD" with m = 2
            // becomes "BCAD", and m = 0 leaves it unchanged. The length never changes, so m always
            // stays inside the string, while an empty input divides by zero.
            for (int i = ScrambleTable.Length - 1; i >= 0; i--)
            {
                byte m = (byte)(ScrambleTable[i] % value.Length);
                abs = abs.Substring(1, m) + abs.Substring(0, 1) + abs.Substring(m + 1);
            }
            return abs;
        }

        /// <summary>
        /// Returns the XOR of the first count bytes; for example, 1, 2, 3 gives 0. The buffer must
        /// hold at least one byte.
        /// </summary>
        private static byte ComputeChecksum(byte[] buffer, int count)
        {
            int xorVal = buffer[0];
            for (int i = 1; i < count; i++)
            {
                xorVal = xorVal ^ buffer[i];
            }
            return (byte)xorVal;
        }

        internal static PrireLinLicense ParseLicense(string licenseKey)
        {
            // The catch-all at the end maps every failure to null, including a null key, a key
            // that is too short and an impossible date.
            try
            {
                for (int i = 0; i < Over9000.Length; i++)
                {
                    if (licenseKey.Equals(Over9000[i]))
                    {
                        // This exception is caught at the end of the method, so a listed key also
                        // returns null.
                        throw new InvalidOperationException("Sorry, the license key"
                            + " \"" + licenseKey + "\" is invalid because it has been "
                            + "blacklisted.  You can activate a free 60-day trial of our "
                            + "software online.");
                    }
                }

                // Cadidate license for validity checking
                byte[] access = DecodeKey(
                    Unscramble(licenseKey.Replace("-", ""), 1234, 647));

                // Check the XOR byte to ensure this license key has
                // not been modified.
                byte checksumByte = access[17];
                // Bytes 0 to 16 must XOR to byte 17. A key of 36 characters after dash removal
                // decodes to exactly 18 bytes, and a shorter key already fails when byte 17 is
                // read.
                byte oxrval = ComputeChecksum(access, 17);
                if (checksumByte != oxrval)
                {
                    return null;
                }

                // Get the remaining values
                int productID = access[14];
                PrireLinPlatform platforms = (PrireLinPlatform)access[3];
                Version version = new Version((int)access[13], 0);
                // BitConverter reads in the machine's byte order: bytes 1-2 hold the invoice ID,
                // bytes 4-11 the machine ID and bytes 15-16 the year.
                int invoiceID = BitConverter.ToInt16(access, 1);
                // The month comes from byte 0 and the day from byte 12. An out-of-range month or
                // day throws, so owner keys also need a valid date.
                DateTime trialExpirationDate = new DateTime(BitConverter.ToInt16(access, 15), access[0], access[12], 0, 0, 0, DateTimeKind.Utc);
                long machineID = BitConverter.ToInt64(access, 4);

                // Only keys carrying this machine ID are accepted.
                if (machineID != -76125851623712342L)
                {
                    return null;
                }


                // Otherwise, create the right license and return it.
                if (invoiceID == -1789)
                {
                    // If invoiceI.D. specifies a special Trial edition key, return a Trial key
                    return new TrialLicense(licenseKey, productID, platforms, version, invoiceID,
                        trialExpirationDate, machineID);
                }
                else
                {
                    // Otherwise, return a permanent license of the right type
                    return new OwnerLicense(licenseKey, productID, platforms, version, invoiceID,
                        trialExpirationDate, machineID);
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Defines license keys which are blocked
        /// </summary>
        private static string[] Over9000 = new string[]
        {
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
            "JHCF6B-X1B25A-YAB1Y1-XAXQ1X-FGUXB3-3JYIAQ",
        };
    }
}

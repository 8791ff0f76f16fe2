/*
 * Static helpers for the manifest classes: validity checks for UUID strings and id expressions,
 * and the string conversions that parsing and writing use for booleans and integers.
 */
using java.lang;
namespace com.minonex.dim.impl
{
    using com.ms.vjsharp.cor;
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class DimUtils
    {
        public const char PATH_NORMALIZATION_CHAR = '/';
        /// <summary>
        /// A UUID here is 32 hex characters without dashes, the length isValidUuid checks.
        /// </summary>
        private const int UUID_LENGTH = 0x20;
        private const string TRUE_STRING = "true";
        private const string FALSE_STRING = "false";

        public static string formatPropertyString(string value)
        {
            return (value != null) ? value : "";
        }

        public static bool isValidUuid(string uuid)
        {
            if ((uuid.Length != 0x20) || containsInvalidChars(uuid))
            {
                return false;
            }
            return true;
        }

        private static bool containsInvalidChars(string uuid)
        {
            // Upper- and lower-case hex letters are both accepted; any other character, dashes
            // included, fails.
            string str = "abcdefABCDEF0123456789";
            for (int i = 0; i < uuid.Length; i++)
            {
                if (str.IndexOf(uuid[i]) == -1)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool isValidIdExpression(string refId)
        {
            // The first character must be a letter or underscore; later ones may also be digits or
            // dots. For example "_a.b1" passes, while "1a", "" and null fail.
            bool valid = (refId != null) && (refId.Length > 0);
            if (valid)
            {
                char ch = refId[0];
                if ((ch != '_') && !Character.isLetter(ch))
                {
                    valid = false;
                }
            }
            if (valid)
            {
                for (int i = 1; valid && (i < refId.Length); i++)
                {
                    char ch = refId[i];
                    if (((ch != '.') && (ch != '_')) && !Character.isLetterOrDigit(ch))
                    {
                        valid = false;
                    }
                }
            }
            return valid;
        }

        public static bool convertStringToBoolean(string value)
        {
            bool result = false;
            // The match is exact and case-sensitive, so "True" and null both give false.
            if ((value != null) && System.String.Equals(value, "true"))
            {
                result = true;
            }
            return result;
        }

        public static string convertBooleanToString(bool value)
        {
            return value ? "true" : "false";
        }

        [JavaThrownExceptions("1;java/lang/NumberFormatException;")]
        public static int convertStringToInteger(string value)
        {
            // Integer.parseInt throws NumberFormatException for null, blank or non-decimal text;
            // the permissions parser turns that into a DimParseException.
            return Integer.parseInt(value);
        }

        public static string convertIntegerToString(int value)
        {
            // Gives the plain decimal form, so -5 becomes "-5".
            return ("" + value);
        }
    }
}

using System;
using System.Globalization;

namespace LorraVan.Support
{
    /// <summary>
    /// Checks the form of an identity number: 13 digits of which the first six are the date of
    /// birth as yyMMdd.
    /// </summary>
    public class ValidateIdNumber
    {
        /// <summary>
        /// True for a valid number.
        /// </summary>
        public bool CheckIdNumber(string aIdNumber)
        {
            if (aIdNumber == null || aIdNumber.Length != 13)
                return false;
            foreach (char vChar in aIdNumber)
            {
                if (vChar < '0' || vChar > '9')
                    return false;
            }
            DateTime vDateOfBirth;
            return DateTime.TryParseExact(aIdNumber.Substring(0, 6), "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out vDateOfBirth);
        }
    }
}

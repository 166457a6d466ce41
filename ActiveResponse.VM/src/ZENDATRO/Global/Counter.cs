using System;

namespace ZENDATRO.Global
{
    /// <summary>
    /// Class name  : Counter Generator
    /// Description : This module contains the logic to handle most of the Counter Generator operations/queries.
    /// </summary>
    public class Counter
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public Counter()
        {

        }
        #endregion Constructors

        #region Public Functions
        /// <summary>
        /// This method will get the Counter Format
        /// </summary>
        /// <param name="eCounterType">Counter Type</param>
        /// <returns>Counter Format</returns>
        public static CounterFormat GetCounterFormat(CounterType eCounterType)
        {
            // Counter types numbered above 75 are plain sequence numbers, and all others carry a
            // year prefix. GetFullNumber repeats the same threshold, so both places must change
            // together.
            if ((int)eCounterType > 75)
            {
                return CounterFormat.Number;
            }

            return CounterFormat.YYYYNo;
        }

        /// <summary>
        /// This method will get the Maximum length for each counter type
        /// </summary>
        /// <param name="eCounterType">Counter Type</param>
        /// <returns>Counter Length</returns>
        public static int GetCounterLength(CounterType eCounterType)
        {
            // Every counter type pads its sequence part to six digits.
            return 6;
        }

        /// <summary>
        /// This method will generate the counter number
        /// </summary>
        /// <param name="eCounterType">Counter Type</param>
        /// <param name="eCounterFormat">Counter Format</param>
        /// <param name="sYear">Year</param>
        /// <param name="lNumber">Number</param>
        /// <returns>Counter Number</returns>
        public static long GetFullNumber(CounterType eCounterType, CounterFormat eCounterFormat, string sYear, long lNumber)
        {
            //Get Total number of "0" to be padded to the number
            var fullNo = "";
            // Example: sYear "2014" and lNumber 42 give two digits, so four zeros are padded and
            // the result is 2014000042. A number with six or more digits gets no padding, because
            // the loop does not run when the pad length is zero or negative.
            var len = Convert.ToString(lNumber).Length;
            var iPadLength = GetCounterLength(eCounterType) - len;
            for (int i = 1; i <= iPadLength; i++)
            {
                fullNo += "0";
            }

            //Check for normal counters
            if (Convert.ToInt32(eCounterType) > 75)
            {
                // Plain counters return the number unchanged, and sYear is ignored.
                return lNumber;
            }

            // Convert.ToInt64 throws FormatException if sYear is not numeric, and
            // OverflowException once the joined digits exceed the range of long.
            return Convert.ToInt64(sYear + fullNo + lNumber.ToString());
        }

        /// <summary>
        /// This method will get the counter display number
        /// </summary>
        /// <param name="eCounterType">Counter Type</param>
        /// <param name="objNumber">Object Number</param>
        /// <returns>Counter Display Number</returns>
        public static string GetFormattedNo(CounterType eCounterType, object objNumber)
        {
            string sFullNo = string.Empty;
            string sYear = string.Empty;
            string sMonth = string.Empty;
            string sNo = string.Empty;

            //Check for valid number
            sFullNo = Convert.ToString(objNumber);
            // Convert.ToString of a null object gives an empty string, so null input also returns
            // empty.
            if (sFullNo == "")
            {
                return sFullNo;
            }
            // Convert.ToInt64 throws for text that is not a whole number. Negative values are
            // shown as "--".
            if (Convert.ToInt64(objNumber) < 0)
            {
                return "--";
            }

            //Check the counter format
            switch (GetCounterFormat(eCounterType))
            {
                case CounterFormat.YYYYNo:
                    // Keeps the last two digits of the four-digit year and everything after the
                    // year. Example: 2014000042 gives "14-000042", or "14.000042" for CMSBillingNo.
                    // Input shorter than four characters makes Substring throw.
                    sYear = sFullNo.Substring(2, 2);
                    sNo = sFullNo.Substring(4);
                    if (eCounterType == CounterType.CMSBillingNo)
                    {
                        sFullNo = sYear + "." + sNo;
                    }
                    else
                    {
                        sFullNo = sYear + "-" + sNo;
                    }
                    break;

                case CounterFormat.YYYYMMNo:
                    sYear = sFullNo.Substring(2, 2);
                    sMonth = sFullNo.Substring(3, 2);
                    sNo = sFullNo.Substring(7);
                    sFullNo = sYear + "-" + sMonth + "-" + sNo;
                    break;

                case CounterFormat.Number:
                    // Plain counters are shown exactly as stored.
                    sFullNo = sFullNo.Substring(0);
                    break;

            }

            return sFullNo;
        }
        #endregion Public Functions

        #region Primetype Operations
        /// <summary>
        /// This method will set the primetype character for given number
        /// </summary>
        /// <param name="strPrimeType">Prime type</param>
        /// <returns>Primetype character</returns>
        public static string SetPrimeType(string strPrimeType)
        {
            // SetPrimeType, GetPrimeType and GetNameType share one mapping: 0 A, 1 J, 2 B, 3 C, 4
            // G, 5 E, 6 F, 7 O, 8 H. Change all three together.
            string primeTypeChar = "";
            // Non-numeric text throws FormatException. Codes outside 0 to 8 return an empty
            // string.
            switch (Convert.ToInt32(strPrimeType))
            {
                case 0:
                    primeTypeChar = "A";
                    break;

                case 1:
                    primeTypeChar = "J";
                    break;

                case 2:
                    primeTypeChar = "B";
                    break;

                case 6:
                    primeTypeChar = "F";
                    break;

                case 5:
                    primeTypeChar = "E";
                    break;

                case 4:
                    primeTypeChar = "G";
                    break;

                case 3:
                    primeTypeChar = "C";
                    break;

                case 7:
                    primeTypeChar = "O";
                    break;

                case 8:
                    primeTypeChar = "H";
                    break;
            }

            return primeTypeChar;
        }

        /// <summary>
        /// This method will get the Prime type in integer for given no
        /// </summary>
        /// <param name="strPrimeType">Prime type </param>
        /// <returns></returns>
        public static int GetPrimeType(string strPrimeType)
        {
            int iPrimeType = 0;
            // Null input throws on Trim. Unknown letters fall back to 0, which is the same code as
            // "A".
            switch (strPrimeType.Trim())
            {
                case "A":
                    iPrimeType = 0;
                    break;

                case "J":
                    iPrimeType = 1;
                    break;

                case "B":
                    iPrimeType = 2;
                    break;
                case "F":
                    iPrimeType = 6;
                    break;
                case "E":
                    iPrimeType = 5;
                    break;
                case "G":
                    iPrimeType = 4;
                    break;
                case "C":
                    iPrimeType = 3;
                    break;
                case "O":
                    iPrimeType = 7;
                    break;
                case "H":
                    iPrimeType = 8;
                    break;
            }

            return iPrimeType;
        }

        /// <summary>
        /// This method will get the name type
        /// </summary>
        /// <param name="iPrimeType">Prime type</param>
        /// <returns>Name Type</returns>
        public static NameType GetNameType(int iPrimeType)
        {
            // Codes outside 0 to 8 fall back to ADULT.
            NameType eNameType = NameType.ADULT;

            switch (iPrimeType)
            {
                case 0:
                    eNameType = NameType.ADULT;
                    break;

                case 1:
                    eNameType = NameType.JUVENILE;
                    break;

                case 2:
                    eNameType = NameType.BUSINESS;
                    break;
                case 6:
                    eNameType = NameType.FAMILY;
                    break;
                case 5:
                    eNameType = NameType.EMPLOYER;
                    break;
                case 4:
                    eNameType = NameType.GEO;
                    break;
                case 3:
                    eNameType = NameType.CAD;
                    break;
                case 7:
                    eNameType = NameType.OTHER;
                    break;
                case 8:
                    eNameType = NameType.ANIMAL;
                    break;
            }

            return eNameType;
        }
        #endregion Primetype Operations
    }
}

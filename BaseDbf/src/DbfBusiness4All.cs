/*
 * Converts an integer code to a negative result code through one static lookup table on a class
 * derived from BaseBusiness4All.
 */
using Base;

namespace BaseDbf
{
    public class DbfBusiness4All : BaseBusiness4All
    {
        /// <summary>
        /// Any code not listed maps to -1, as do 74–78, 82, 85 and 86; for example, 73 gives -5.
        /// </summary>
        internal static int MapCode(int code) => code switch {
            71 => -25,
            80 => -27,
            79 => -23,
            72 => -26,
            81 => -22,
            73 => -5,
            88 => -7,
            84 => -6,
            83 => -10,
            87 => -12,
            74 or 75 or 76 or 77 or 78 or 82 or 85 or 86 => -1,
            92 => -4,
            _ => -1,
        };
    }
}

/*
 * Compares two strings by their letters alone, ignoring case, so "U.S.A." and "usa" compare equal
 * (0).
 */
namespace Library
{
    using System;
    using System.Linq;
    public class UtilString
    {
        public static int CompareLetter(string the_first, string the_second)
        {
            // Digits and spaces are dropped as well, so "A1" equals "a".
            string the_letters_1 = string.Concat(the_first.Where(char.IsLetter));
            string the_letters_2 = string.Concat(the_second.Where(char.IsLetter));
            return string.Compare(the_letters_1, the_letters_2, StringComparison.OrdinalIgnoreCase);
        }
    }
}

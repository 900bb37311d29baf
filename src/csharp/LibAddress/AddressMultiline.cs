/*
 * Joins two street lines with ", ", skipping empty ones, so ("", "Suite 4") yields "Suite 4" and
 * two empty lines yield an empty string.
 */
namespace Library
{
    public class AddressMultiline
    {
        public static string Assemble(string line_1, string line_2)
        {
            string the_address = string.Empty;
            if (line_1.Length > 0)
            {
                the_address += line_1;
            }
            if (line_2.Length > 0)
            {
                if (the_address.Length > 0)
                {
                    the_address += ", ";
                }
                the_address += line_2;
            }
            return the_address;
        }
    }
}

/*
 * Builds a one-line address: the six-argument overload turns the street lines and the city, state,
 * country and postal code into two parts, then the two-argument overload joins them with ", ".
 */
namespace Library
{
    public class AddressFull
    {
        public static string Assemble(string line_1, string line_2, string the_city, string the_state, string the_country, string the_postal)
        {
            return AddressFull.Assemble(AddressMultiline.Assemble(line_1, line_2), AddressLocale.Assemble(the_city, the_state, the_country, the_postal));
        }
        public static string Assemble(string the_address, string the_locale)
        {
            string the_full = string.Empty;
            // Empty parts add no text, so no leading or doubled ", " appears; for example ("",
            // "Paris, France") gives "Paris, France".
            if (the_address.Length > 0)
            {
                the_full += the_address;
            }
            if (the_locale.Length > 0)
            {
                if (the_full.Length > 0)
                {
                    the_full += ", ";
                }
                the_full += the_locale;
            }
            return the_full;
        }
    }
}

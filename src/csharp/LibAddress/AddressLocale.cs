/*
 * Formats the locale part of an address in several styles, each appending only non-empty pieces,
 * with ", " between place names and two spaces before the postal code. General, Assemble and
 * UnitedStates share one special case: when the state is the only piece given, it goes through a
 * StateList Code2Name lookup, and the raw state text is used if the lookup returns empty. IsUSA
 * checks a country string against three spellings with UtilString.CompareLetter. Every string
 * argument must be non-null, since each method reads its Length.
 */
namespace Library
{
    using Library;
    public class AddressLocale
    {
        /// <summary>
        /// Country is appended only when the state is empty, because of the else-if below, and no
        /// postal code is taken; General("Lyon", "", "France") gives "Lyon, France" but
        /// General("Austin", "TX", "USA") gives "Austin, TX".
        /// </summary>
        public static string General(string the_city, string the_state, string the_country)
        {
            string the_locale = string.Empty;
            // The lookup needs both city and country to be empty; a non-empty country sends even a
            // lone state down the plain joining branch.
            if ((the_city.Length == 0) && (the_state.Length > 0) && (the_country.Length == 0))
            {
                StateList the_list = new StateList();
                string the_name = the_list.Code2Name(the_state);                
                if (the_name.Length == 0)
                {
                    the_name = the_state;
                }
                the_locale += the_name;
            }
            else 
            {
                if (the_city.Length > 0)
                {
                    the_locale += the_city;
                }
                if (the_state.Length > 0)
                {
                    if (the_locale.Length > 0)
                    {
                        the_locale += ", ";
                    }
                    the_locale += the_state;
                }
                else if (the_country.Length > 0)
                {
                    if (the_locale.Length > 0)
                    {
                        the_locale += ", ";
                    }
                    the_locale += the_country;
                }
            }
            return the_locale;
        }
        /// <summary>
        /// Unlike General, every non-empty piece is kept, in the order city, state, country,
        /// postal; for example ("Paris", "", "France", "75001") gives "Paris, France  75001".
        /// </summary>
        public static string Assemble(string the_city, string the_state, string the_country, string the_postal)
        {
            string the_locale = string.Empty;
            // The postal code must also be empty for the state lookup, so ("", "TX", "", "78701")
            // yields "TX  78701" as written.
            if ((the_city.Length == 0) && (the_state.Length > 0) && (the_country.Length == 0) && (the_postal.Length == 0))
            {
                StateList the_list = new StateList();
                string the_name = the_list.Code2Name(the_state);
                if (the_name.Length == 0)
                {
                    the_name = the_state;
                }
                the_locale += the_name;
            }
            else 
            {
                if (the_city.Length > 0)
                {
                    the_locale += the_city;
                }
                if (the_state.Length > 0)
                {
                    if (the_locale.Length > 0)
                    {
                        the_locale += ", ";
                    }
                    the_locale += the_state;
                }
                if (the_country.Length > 0)
                {
                    if (the_locale.Length > 0)
                    {
                        the_locale += ", ";
                    }
                    the_locale += the_country;
                }
                if (the_postal.Length > 0)
                {
                    if (the_locale.Length > 0)
                    {
                        // Two spaces, not a comma, separate the postal code from the text before
                        // it.
                        the_locale += "  ";
                    }                    
                    the_locale += the_postal;
                }
            }
            return the_locale;
        }
        /// <summary>
        /// Same rules as Assemble but with no country piece, so the postal code follows the state
        /// directly, as in "Austin, TX  78701".
        /// </summary>
        public static string UnitedStates(string the_city, string the_state, string the_postal)
        {
            string the_locale = string.Empty;
            if ((the_city.Length == 0) && (the_state.Length > 0) && (the_postal.Length == 0))
            {
                StateList the_list = new StateList();
                string the_name = the_list.Code2Name(the_state);
                if (the_name.Length == 0)
                {
                    the_name = the_state;
                }
                the_locale += the_name;
            }
            else
            {
                if (the_city.Length > 0)
                {
                    the_locale += the_city;
                }
                if (the_state.Length > 0)
                {
                    if (the_locale.Length > 0)
                    {
                        the_locale += ", ";
                    }
                    the_locale += the_state;
                }
                if (the_postal.Length > 0)
                {
                    if (the_locale.Length > 0)
                    {
                        the_locale += "  ";
                    }
                    the_locale += the_postal;
                }
            }
            return the_locale;
        }
        /// <summary>
        /// Has no state piece and no lookup: city and country are joined with ", ", then the postal
        /// code is added after two spaces.
        /// </summary>
        public static string International(string the_city, string the_country, string the_postal)
        {
            string the_locale = string.Empty;
            if (the_city.Length > 0)
            {
                the_locale += the_city;
            }
            if (the_country.Length > 0)
            {
                if (the_locale.Length > 0)
                {
                    the_locale += ", ";
                }
                the_locale += the_country;
            }
            if (the_postal.Length > 0)
            {
                if (the_locale.Length > 0)
                {
                    the_locale += "  ";
                }
                the_locale += the_postal;
            }
            return the_locale;
        }
        public static bool IsUSA(string the_country)
        {
            bool is_usa = false;
            // The spellings are tried in turn, and the first one for which CompareLetter returns 0
            // sets the result to true.
            if (UtilString.CompareLetter(the_country, "US") == 0)
            {
                is_usa = true;
            }
            else if (UtilString.CompareLetter(the_country, "USA") == 0)
            {
                is_usa = true;
            }
            else if (UtilString.CompareLetter(the_country, "United States") == 0)
            {
                is_usa = true;
            }
            return is_usa;
        }
    }
}

/*
 * Maps two-letter US state codes, plus DC, to full names through one shared case-insensitive
 * dictionary. Code2Name returns an empty string for an unknown code instead of failing.
 */
namespace Library
{
    using System;
    using System.Collections.Generic;
    public class StateList
    {
        /// <summary>
        /// Built once per process. The OrdinalIgnoreCase comparer lets "il" and "IL" find the same
        /// entry, and a code repeated in any letter case would make the initializer throw on first
        /// use of the type.
        /// </summary>
        private static readonly Dictionary<string, string> the_states = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "AL", "Alabama" },
            { "AK", "Alaska" },
            { "AZ", "Arizona" },
            { "AR", "Arkansas" },
            { "CA", "California" },
            { "CO", "Colorado" },
            { "CT", "Connecticut" },
            { "DE", "Delaware" },
            { "DC", "District of Columbia" },
            { "FL", "Florida" },
            { "GA", "Georgia" },
            { "HI", "Hawaii" },
            { "ID", "Idaho" },
            { "IL", "Illinois" },
            { "IN", "Indiana" },
            { "IA", "Iowa" },
            { "KS", "Kansas" },
            { "KY", "Kentucky" },
            { "LA", "Louisiana" },
            { "ME", "Maine" },
            { "MD", "Maryland" },
            { "MA", "Massachusetts" },
            { "MI", "Michigan" },
            { "MN", "Minnesota" },
            { "MS", "Mississippi" },
            { "MO", "Missouri" },
            { "MT", "Montana" },
            { "NE", "Nebraska" },
            { "NV", "Nevada" },
            { "NH", "New Hampshire" },
            { "NJ", "New Jersey" },
            { "NM", "New Mexico" },
            { "NY", "New York" },
            { "NC", "North Carolina" },
            { "ND", "North Dakota" },
            { "OH", "Ohio" },
            { "OK", "Oklahoma" },
            { "OR", "Oregon" },
            { "PA", "Pennsylvania" },
            { "RI", "Rhode Island" },
            { "SC", "South Carolina" },
            { "SD", "South Dakota" },
            { "TN", "Tennessee" },
            { "TX", "Texas" },
            { "UT", "Utah" },
            { "VT", "Vermont" },
            { "VA", "Virginia" },
            { "WA", "Washington" },
            { "WV", "West Virginia" },
            { "WI", "Wisconsin" },
            { "WY", "Wyoming" },
        };
        /// <summary>
        /// This is an instance method over static data, so callers need a StateList object even
        /// though every instance reads the same table.
        /// </summary>
        public string Code2Name(string the_code)
        {
            string the_name;
            // A missing code yields an empty string, so "ZZ" gives "" and callers must test for
            // empty rather than null. A null code makes TryGetValue throw.
            if (!StateList.the_states.TryGetValue(the_code, out the_name))
            {
                the_name = string.Empty;
            }
            return the_name;
        }
    }
}

/*
 * Takes six address fields as arguments, prints the full address, then prints a city line in US or
 * international form, chosen from the country argument.
 */
namespace AddressExample
{
    using System;
    using Library;
    public class Program
    {
        public static int Main(string[] the_args)
        {
            // Fewer than six arguments exit with code 1 before any index is read, and arguments
            // past the sixth are ignored.
            if (the_args.Length < 6)
            {
                Console.Error.WriteLine("usage: AddressExample line_1 line_2 city state country postal");
                return 1;
            }
            Console.WriteLine(AddressFull.Assemble(the_args[0], the_args[1], the_args[2], the_args[3], the_args[4], the_args[5]));
            if (AddressLocale.IsUSA(the_args[4]))
            {
                Console.WriteLine(AddressLocale.UnitedStates(the_args[2], the_args[3], the_args[5]));
            }
            else
            {
                Console.WriteLine(AddressLocale.International(the_args[2], the_args[4], the_args[5]));
            }
            return 0;
        }
    }
}

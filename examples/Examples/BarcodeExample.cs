/*
 * Prints the Modulus 10 check of a digit string, tries a string with a letter and prints the
 * message if an ArgumentException comes back, then prints the Code 39 check of an upper-case and a
 * lower-case (Full ASCII) text and the Code 93 checks of another text.
 */
using System;
using Neodynamic.WP.Barcode;

namespace Ralvefen.Examples
{
    // The barcode library's public checks: Modulus 10, Code 39 and Code 93 check characters.
    public static class BarcodeExample
    {
        public static int Run()
        {
            Console.WriteLine("Modulus 10 of 400638133393: " + BarcodeUtils.GetModulus10Checksum("400638133393"));
            try
            {
                BarcodeUtils.GetModulus10Checksum("12a");
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("Modulus 10 of 12a: " + e.Message);
            }
            Console.WriteLine("Code 39 check of CODE39: " + BarcodeUtils.GetCode39Checksum("CODE39"));
            Console.WriteLine("Code 39 check of code39 (Full ASCII): " + BarcodeUtils.GetCode39Checksum("code39"));
            Console.WriteLine("Code 93 checks of TEST93: " + BarcodeUtils.GetCode93Checksum("TEST93"));
            return 0;
        }
    }
}

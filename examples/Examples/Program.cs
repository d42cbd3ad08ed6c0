/*
 * Runs the example named by the first command-line argument and returns its exit code. With no
 * argument or an unknown name, it prints the accepted names and returns 2.
 */
using System;

namespace Ralvefen.Examples
{
    // One short example per library: dotnet run --project examples/Examples -- NAME
    public static class Program
    {
        public static int Main(string[] args)
        {
            // No argument becomes the empty string, which falls through to the usage message.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "socketex": return SocketExExample.Run();
                case "ar": return AugmentedRealityExample.Run();
                case "foursquare": return FoursquareExample.Run();
                case "dal": return DalExample.Run();
                case "barcode": return BarcodeExample.Run();
                default:
                    Console.WriteLine("usage: dotnet run --project examples/Examples -- socketex|ar|foursquare|dal|barcode");
                    return 2;
            }
        }
    }
}

using System;

namespace Ralvefen.Examples
{
    // One short example per library: dotnet run --project examples/Examples -- NAME
    public static class Program
    {
        public static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "barcode": return BarcodeExample.Run();
                default:
                    Console.WriteLine("usage: dotnet run --project examples/Examples -- NAME");
                    return 2;
            }
        }
    }
}

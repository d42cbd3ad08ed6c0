// The phone: starts the stand-in services, runs the app and prints its page after each command read from standard input.
using System;
using Ralvefen.StandIn;

namespace PhoneHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            using (new StandInServer().Start())
            using (var phone = new Phone())
            {
                Console.WriteLine(phone.Start());
                string line;
                while (phone.IsRunning && (line = Console.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0)
                        continue;
                    Console.WriteLine("> " + line.Trim());
                    Console.WriteLine(phone.Execute(line));
                }
            }
            return 0;
        }
    }
}

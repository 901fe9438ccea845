// Plain stand-in for the Metron configurator (an outside Windows program): it answers the
// licence request by refusing and holds no licence, so the program's licence check stays in
// force. Anything else it is asked is answered with the same refusal.
using System;

namespace Metron
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (Array.Exists(args, a => string.Equals(a, "-CheckLicenza", StringComparison.OrdinalIgnoreCase)))
            {
                Console.WriteLine("Metron stand-in: no licence can be activated here.");
                return 1;
            }
            Console.WriteLine("Metron stand-in: the configurator is not available on this machine.");
            return 1;
        }
    }
}

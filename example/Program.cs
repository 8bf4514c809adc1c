using System;
using GPIOLib;

namespace GPIOLibExample
{
    static class Program
    {
        // Sends its first argument, such as SET,3,1 or GET,3, to the GPIO service and prints the reply.
        static void Main(string[] args)
        {
            Console.WriteLine(new CmdClass().SendCommand(args[0]));
        }
    }
}

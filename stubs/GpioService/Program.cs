// Stand-in for the GPIO service on the device, which answers GPIOLib's CmdClass over the named
// pipes "GpioPipe" (commands in) and "GpioResponsePipe" (replies out), one line each way per
// connection. Pin levels are kept in memory, all 0 at start.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;

namespace GpioService
{
    static class Program
    {
        static readonly Dictionary<int, int> levels = new Dictionary<int, int>();

        static void Main()
        {
            NamedPipeServerStream commandPipe = Listen("GpioPipe", PipeDirection.In);
            NamedPipeServerStream responsePipe = Listen("GpioResponsePipe", PipeDirection.Out);
            while (true)
            {
                try
                {
                    commandPipe.WaitForConnection();
                    responsePipe.WaitForConnection();
                    string command = new StreamReader(commandPipe).ReadLine();
                    var writer = new StreamWriter(responsePipe) { AutoFlush = true };
                    writer.WriteLine(Answer(command));
                }
                catch (IOException ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
                // The next pair listens before this one closes: on Unix a client may already be
                // connected to the listening socket, and closing its last instance would drop it.
                NamedPipeServerStream nextCommandPipe = Listen("GpioPipe", PipeDirection.In);
                NamedPipeServerStream nextResponsePipe = Listen("GpioResponsePipe", PipeDirection.Out);
                commandPipe.Dispose();
                responsePipe.Dispose();
                commandPipe = nextCommandPipe;
                responsePipe = nextResponsePipe;
            }
        }

        static NamedPipeServerStream Listen(string name, PipeDirection direction)
        {
            return new NamedPipeServerStream(name, direction, NamedPipeServerStream.MaxAllowedServerInstances);
        }

        // "SET,<pin>,<0|1>" answers "OK"; "GET,<pin>" answers "OK,<level>".
        static string Answer(string command)
        {
            string[] parts = (command ?? "").Split(',');
            int pin, level;
            if (parts.Length == 3 && parts[0] == "SET" && int.TryParse(parts[1], out pin)
                && (parts[2] == "0" || parts[2] == "1"))
            {
                levels[pin] = parts[2] == "1" ? 1 : 0;
                return "OK";
            }
            if (parts.Length == 2 && parts[0] == "GET" && int.TryParse(parts[1], out pin))
            {
                levels.TryGetValue(pin, out level);
                return "OK," + level;
            }
            return "ERROR,unknown command: " + command;
        }
    }
}

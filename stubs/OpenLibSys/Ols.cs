// Stand-in for OpenLibSys.Ols, the C# wrapper of the WinRing0 port I/O driver, which needs
// Windows and a kernel driver. It keeps the 64K I/O port space in memory instead of hardware.
using System;
using System.Linq;

namespace OpenLibSys
{
    public class Ols : IDisposable
    {
        // One port space for every instance, each port reading 0xFF until written: port values
        // outlive an unload and a new load.
        private static readonly byte[] ports = Enumerable.Repeat( (byte)0xFF, 0x10000 ).ToArray();

        public uint GetStatus()
        {
            return 0;
        }

        public uint GetDllStatus()
        {
            return 0;
        }

        public byte ReadIoPortByte( ushort port )
        {
            return ports[port];
        }

        public void WriteIoPortByte( ushort port, byte value )
        {
            ports[port] = value;
        }

        // Nothing to release: the port space stays.
        public void Dispose()
        {
        }
    }
}

/*
 * Checks CmdClass.SendCommand first with no GPIO service running, then against the stub service
 * started as a mono process.
 */
using System;
using System.Diagnostics;
using System.IO;
using GPIOLib;
using Xunit;

public class GpioTests
{
    [Fact]
    public void SendCommandErrorsWithoutServiceAndSetsPinsThroughIt()
    {
        var cmd = new CmdClass();
        // With no service listening, the reply is expected to start with "ERROR," and nothing is
        // thrown.
        Assert.StartsWith("ERROR,", cmd.SendCommand("GET,3"));

        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GpioService.exe");
        using (var service = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
        {
            try
            {
                // The service may take a moment to listen; each attempt waits up to 1000 ms.
                string reply = null;
                // Stops at the first reply without an error, after at most 10 tries.
                for (int i = 0; i < 10 && (reply == null || reply.StartsWith("ERROR,")); i++)
                    reply = cmd.SendCommand("SET,3,1");
                Assert.Equal("OK", reply);
                Assert.Equal("OK,1", cmd.SendCommand("GET,3"));
            }
            finally
            {
                // The service loops forever, so it must be killed, even when an assert fails.
                service.Kill();
            }
        }
    }
}

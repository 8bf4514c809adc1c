/*
 * Sends one text command over a local named pipe and reads a single reply line over a second pipe.
 * Timeouts, pipe faults, other exceptions and empty replies come back as strings beginning with
 * "ERROR," instead of being thrown.
 */
using System.IO;
using System.IO.Pipes;
using System;

namespace GPIOLib
{
    public class CmdClass
    {
        private const string PipeRequest = "GpioPipe";
        private const string PipeResponse = "GpioResponsePipe";

        public string SendCommand(string command)
        {
            try
            {
                using (var commandPipe = new NamedPipeClientStream(".", PipeRequest, PipeDirection.Out))
                using (var responsePipe = new NamedPipeClientStream(".", PipeResponse, PipeDirection.In))
                {
                    // If either connect waits longer than one second, the TimeoutException catch
                    // returns the timeout error.
                    commandPipe.Connect(1000); // 1秒超时
                    responsePipe.Connect(1000); // 1秒超时

                    // AutoFlush sends the command at once, so ReadLine does not wait for a reply
                    // to a command still sitting in the buffer.
                    using (var writer = new StreamWriter(commandPipe) { AutoFlush = true })
                    using (var reader = new StreamReader(responsePipe))
                    {
                        writer.WriteLine(command);
                        string response = reader.ReadLine();

                        // A pipe closed before any newline makes ReadLine return null, which also
                        // takes this branch.
                        if (string.IsNullOrEmpty(response))
                        {
                            return "ERROR,服务端未返回数据";
                        }
                        return response;
                    }
                }
            }
            catch (TimeoutException)
            {
                return "ERROR,服务连接超时";
            }
            catch (IOException ex)
            {
                return $"ERROR,管道 IO 异常: {ex.Message}";
            }
            catch (Exception ex)
            {
                return $"ERROR,未处理的错误: {ex.Message}";
            }
        }
    }
}

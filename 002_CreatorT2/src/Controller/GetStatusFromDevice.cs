/*
 * Queries a device over TCP: it connects with a two-second limit, sends a fixed three-byte request
 * and returns the bytes from a single read. A connect timeout, a connect exception or an
 * unconnected client yields an empty array, so callers can treat zero length as no reply.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CreatorT2.Controller
{
    public static class GetStatusFromDevice
    {
        public static async Task<byte[]> GetStatusAsync(IPAddress ip, int port)
        {
            byte[] answer;
            answer = new byte[0];
            CancellationToken unused = default(CancellationToken);

            var client = new TcpClient
            {
                SendTimeout = 1000,
                ReceiveTimeout = 1000,
            };

            using (client)
            {
                try
                {
                    // Wait blocks the calling thread for up to 2000 ms; false means the connect
                    // did not finish in time.
                    if (!client.ConnectAsync(ip, port).Wait(2000, unused))
                        return answer;
                }
                catch (Exception exception)
                {
                    if(exception is SocketException)
                        return answer;
                    Console.WriteLine(exception.Message);
                    return answer;
                }

                if (client.Connected == false)
                    return new byte[0]{};
                byte[] request = new byte[3] {0x2, 0x11, 0x3 };
                // Sized to the socket's receive buffer and returned whole, so bytes beyond what
                // the single read fills stay zero.
                answer = new byte[client.ReceiveBufferSize];
                NetworkStream stream = client.GetStream();
                await stream.WriteAsync(request, 0, request.Length);
                await stream.ReadAsync(answer, 0, answer.Length);

                return answer;
            }
        }
    }
}

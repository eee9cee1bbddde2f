/*
 * Requests a device's status bytes with argument 6, retries once with 9 when nothing comes back,
 * and returns an empty array if both fail.
 */
using System;
using System.Threading.Tasks;

namespace CreatorT2.Controller
{
    public static class StatusController
    {
        public static async Task<byte[]> GetStatusMessage(System.Net.IPAddress ip)
        {
            var result = await GetStatusFromDevice.GetStatusAsync(ip, 6);

            if (result.Length == 0)
                result = await GetStatusFromDevice.GetStatusAsync(ip, 9);

            if (result.Length == 0) return new byte[0];

            return result;
        }
    }
}

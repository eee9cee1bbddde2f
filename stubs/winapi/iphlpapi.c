/*
 * Stand-in for the Windows DLL IpHlpApi.dll (SendARP) on Linux/Mono, for
 * [DllImport("IpHlpApi.dll")] int SendARP(Int32 DestIP, Int32 SrcIP, byte[] pMacAddr, ref int len)
 * in FileCreator.Wnd_ftp and CreatorT2.NativeMethods. Built as libIpHlpApi.so (see
 * winapi.targets). Only this function.
 *
 * Looks DestIP (IPv4, network byte order as on Windows) up in the kernel's ARP table
 * /proc/net/arp (complete entries only), copies the MAC bytes (at most *PhyAddrLen) to pMacAddr,
 * sets *PhyAddrLen to the count and returns 0 (NO_ERROR). When there is no entry it returns
 * ERROR_BAD_NET_NAME (67), what Windows (Vista and later) documents when no ARP reply came.
 * No ARP request is sent and SrcIP is not used (the project passes 0 = any interface).
 */
#include <stdio.h>
#include <string.h>
#include <arpa/inet.h>

#define NO_ERROR 0
#define ERROR_BAD_NET_NAME 67
#define ERROR_INVALID_PARAMETER 87

int SendARP(unsigned int DestIP, unsigned int SrcIP, unsigned char *pMacAddr, unsigned int *PhyAddrLen)
{
    char line[256], ip[64], hw[64];
    unsigned int type, flags, mac[6], i, n;
    struct in_addr addr;
    FILE *f;
    int ret = ERROR_BAD_NET_NAME;

    (void)SrcIP;
    if (!pMacAddr || !PhyAddrLen) return ERROR_INVALID_PARAMETER;
    f = fopen("/proc/net/arp", "r");
    if (!f) return ERROR_BAD_NET_NAME;
    while (fgets(line, sizeof line, f)) {
        /* IP address  HW type  Flags  HW address  Mask  Device */
        if (sscanf(line, "%63s %x %x %63s", ip, &type, &flags, hw) != 4) continue;
        if (inet_pton(AF_INET, ip, &addr) != 1 || addr.s_addr != DestIP) continue;
        if (!(flags & 0x2)) continue;                      /* ATF_COM: entry complete */
        if (sscanf(hw, "%x:%x:%x:%x:%x:%x", &mac[0], &mac[1], &mac[2], &mac[3], &mac[4], &mac[5]) != 6) continue;
        n = *PhyAddrLen < 6 ? *PhyAddrLen : 6;
        for (i = 0; i < n; i++) pMacAddr[i] = (unsigned char)mac[i];
        *PhyAddrLen = n;
        ret = NO_ERROR;
        break;
    }
    fclose(f);
    return ret;
}

/*
 * Stand-in for HP's native discovery library hpzjcd01.dll (the SDI_* functions that
 * Com.HP.App.Device.Discovery.RBacabodMarshaller imports): finds a printer's IP address from its MAC
 * address in this machine's neighbour table, /proc/net/arp (or the file in /proc/net/arp format that
 * the environment variable HPZJCD01_NEIGHBOUR_TABLE names). Built (stubs/NativeStandIns.targets)
 * as a shared library named hpzjcd01.dll beside the assemblies, where Mono's DllImport finds it.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The values of Com.HP.App.Device.Discovery.SDIERR that this stand-in answers. */
enum { SDI_SUCCESS = 0, SDI_GENERAL_ERROR = 3, SDI_INVALID_INDEX = 5, SDI_NOT_ENOUGH_CHAR_SPACE = 17, SDI_NO_V6_ADDRESSES = 33 };

#define MAX_DEVICES 16
#define ATF_COM 0x02 /* the entry is complete: its hardware address is known */

static char s_addresses[MAX_DEVICES][64];
static int s_count;

/* Lower-case hex digits of a MAC address, without separators. */
static void bare_mac(const char *mac, char *out, size_t size)
{
    size_t n = 0;
    for (; *mac && n + 1 < size; mac++)
        if (isxdigit((unsigned char)*mac))
            out[n++] = (char)tolower((unsigned char)*mac);
    out[n] = '\0';
}

int SDI_startup(unsigned char openFwApplicationException)
{
    s_count = 0;
    return SDI_SUCCESS;
}

int SDI_shutdown(unsigned char closeFwApplicationException)
{
    s_count = 0;
    return SDI_SUCCESS;
}

/* Finds the IPv4 addresses whose neighbour entry has the hardware address addr. */
int SDI_discoverMAC(const char *addr, const char *modelFilter, void *pDiscoveryCallback, void *pPrivateData)
{
    const char *path = getenv("HPZJCD01_NEIGHBOUR_TABLE");
    char wanted[32], line[256], ip[64], hwType[16], flags[16], hw[64], found[32];
    FILE *table = fopen(path != NULL && *path ? path : "/proc/net/arp", "r");
    if (table == NULL)
        return SDI_GENERAL_ERROR;
    bare_mac(addr, wanted, sizeof wanted);
    s_count = 0;
    fgets(line, sizeof line, table); /* the heading */
    while (s_count < MAX_DEVICES && fgets(line, sizeof line, table) != NULL)
    {
        if (sscanf(line, "%63s %15s %15s %63s", ip, hwType, flags, hw) != 4)
            continue;
        bare_mac(hw, found, sizeof found);
        if ((strtol(flags, NULL, 16) & ATF_COM) && strcmp(found, wanted) == 0)
            strcpy(s_addresses[s_count++], ip);
    }
    fclose(table);
    return SDI_SUCCESS;
}

int SDI_getNumDiscoveredDevices(int *numDevices)
{
    *numDevices = s_count;
    return SDI_SUCCESS;
}

/* Copies the address with its terminating zero; sizeCopied tells the size needed when addr is too small. */
int SDI_getIPAddress(int iDeviceIndex, char *addr, unsigned int bufSize, unsigned int *sizeCopied)
{
    size_t size;
    if (iDeviceIndex < 0 || iDeviceIndex >= s_count)
        return SDI_INVALID_INDEX;
    size = strlen(s_addresses[iDeviceIndex]) + 1;
    *sizeCopied = (unsigned int)size;
    if (addr == NULL || bufSize < size)
        return SDI_NOT_ENOUGH_CHAR_SPACE;
    memcpy(addr, s_addresses[iDeviceIndex], size);
    return SDI_SUCCESS;
}

/* /proc/net/arp holds IPv4 neighbours only. */
int SDI_getIPv6Addresses(int iDeviceIndex, char *addrList, unsigned int bufSize, unsigned int *numAddresses, unsigned int *numCopied)
{
    *numAddresses = 0;
    *numCopied = 0;
    return iDeviceIndex < 0 || iDeviceIndex >= s_count ? SDI_INVALID_INDEX : SDI_NO_V6_ADDRESSES;
}

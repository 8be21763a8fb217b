/*
 * Stand-in for HP's native USB composite streams shim HPCompStreams.dll (the functions that
 * Com.HP.App.Device.HPHTTPProxy.HPStreams.CompStreamsMarshaller imports and CompositeStream calls):
 * the bulk pipe of the USB printer is a TCP connection to the printer's HTTP side, at the host:port
 * that the environment variable HPCOMPSTREAMS_BULK_PIPE names (127.0.0.1:8080, the stand-in printer,
 * when unset). One bulk pipe is open at a time. Built (stubs/NativeStandIns.targets) as a shared
 * library named HPCompStreams.dll beside the assemblies, where Mono's DllImport finds it.
 */
#include <netdb.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

static int s_bulk = -1;
static uint64_t s_timeout;     /* milliseconds, 0 for none */
static uint64_t s_openTimeout; /* milliseconds, 0 for none */

static void set_timeouts(int fd, uint64_t milliseconds)
{
    struct timeval tv;
    tv.tv_sec = (time_t)(milliseconds / 1000);
    tv.tv_usec = (suseconds_t)(milliseconds % 1000) * 1000;
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
    setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv); /* on Linux this bounds connect() too */
}

void SetTimeout(uint64_t timeout)
{
    s_timeout = timeout;
    if (s_bulk >= 0)
        set_timeouts(s_bulk, timeout);
}

void SetOpenTimeout(uint64_t timeout)
{
    s_openTimeout = timeout;
}

/* Opens the bulk pipe of the printer on the port (the print queue's port name, e.g. USB001). */
unsigned char OpenBulk(const char *port)
{
    const char *setting = getenv("HPCOMPSTREAMS_BULK_PIPE");
    char host[256] = "127.0.0.1", *colon;
    const char *service = "8080";
    struct addrinfo hints, *found, *a;
    if (s_bulk >= 0)
        return 0;
    if (setting != NULL && *setting)
    {
        snprintf(host, sizeof host, "%s", setting);
        colon = strrchr(host, ':');
        if (colon == NULL)
            return 0;
        *colon = '\0';
        service = colon + 1;
    }
    memset(&hints, 0, sizeof hints);
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, service, &hints, &found) != 0)
        return 0;
    for (a = found; a != NULL && s_bulk < 0; a = a->ai_next)
    {
        s_bulk = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
        if (s_bulk < 0)
            continue;
        set_timeouts(s_bulk, s_openTimeout);
        if (connect(s_bulk, a->ai_addr, a->ai_addrlen) != 0)
        {
            close(s_bulk);
            s_bulk = -1;
        }
    }
    freeaddrinfo(found);
    if (s_bulk < 0)
        return 0;
    set_timeouts(s_bulk, s_timeout);
    return 1;
}

unsigned char CloseBulk(void)
{
    if (s_bulk < 0)
        return 0;
    close(s_bulk);
    s_bulk = -1;
    return 1;
}

/* Reads up to *size bytes; *size tells how many came. Fails when nothing came (time-out, pipe closed). */
unsigned char ReadBulk(unsigned char *bytes, uint64_t *size)
{
    ssize_t n = s_bulk < 0 ? -1 : recv(s_bulk, bytes, (size_t)*size, 0);
    *size = n > 0 ? (uint64_t)n : 0;
    return n > 0;
}

/* Writes *size bytes; *size tells how many went. */
unsigned char WriteBulk(const unsigned char *bytes, uint64_t *size)
{
    uint64_t wanted = *size, sent = 0;
    ssize_t n = 1;
    while (s_bulk >= 0 && sent < wanted && (n = send(s_bulk, bytes + sent, (size_t)(wanted - sent), MSG_NOSIGNAL)) > 0)
        sent += (uint64_t)n;
    *size = sent;
    return sent == wanted;
}

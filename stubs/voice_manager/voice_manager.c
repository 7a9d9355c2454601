/*
 * STAND-IN for voice_manager64.dll, the native voice library that ts3_client.cs P/Invokes.
 * No audio, no voice server, no sound device: it only keeps the state the callers read back
 * (handler ids, client ids, nick, mute flag), calls the connect-status callback and prints
 * mute changes. Exports only the functions ts3_client.cs calls; every call returns 0 (ERROR_ok)
 * on success, 1 for an unknown handler id.
 * Build: gcc -shared -fPIC -o voice_manager64.dll voice_manager.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MAX_HANDLERS 64
#define CLIENT_INPUT_DEACTIVATED 0   /* ClientProperties value 0: 1 = muted */

/* Same field order as callbacks.client_callback_struct; only the first is called here. */
struct client_callbacks {
    void (*onConnectStatusChangeEvent)(uint64_t handler, int newStatus, unsigned int errorNumber);
    void *others[10];
};

struct handler {
    int used;
    uint16_t client_id;
    int muted;            /* -1 = never set */
    char nick[128];
};

static struct client_callbacks callbacks;
static struct handler handlers[MAX_HANDLERS];
static uint64_t next_handler = 1;
static unsigned int identity_counter, client_counter;

static struct handler *get(uint64_t id)
{
    return (id > 0 && id < MAX_HANDLERS && handlers[id].used) ? &handlers[id] : NULL;
}

static char *dup_str(const char *s)
{
    char *p = malloc(strlen(s) + 1);
    if (p) strcpy(p, s);
    return p;
}

static void connect_status(uint64_t id, int status)
{
    if (callbacks.onConnectStatusChangeEvent)
        callbacks.onConnectStatusChangeEvent(id, status, 0);
}

unsigned int ts3client_initClientLib(const struct client_callbacks *cb, const void *rare_cb,
                                     int logTypes, const char *logFileFolder, const char *resourcesFolder)
{
    (void)rare_cb; (void)logTypes; (void)logFileFolder; (void)resourcesFolder;
    if (cb) callbacks = *cb;
    else memset(&callbacks, 0, sizeof callbacks);
    return 0;
}

unsigned int ts3client_spawnNewServerConnectionHandler(int port, uint64_t *result)
{
    (void)port;
    if (next_handler >= MAX_HANDLERS) return 1;
    handlers[next_handler] = (struct handler){ .used = 1, .muted = -1 };
    *result = next_handler++;
    return 0;
}

unsigned int ts3client_openCaptureDevice(uint64_t id, const char *modeID, const char *device)
{
    (void)modeID; (void)device;
    return get(id) ? 0 : 1;
}

unsigned int ts3client_openPlaybackDevice(uint64_t id, const char *modeID, const char *device)
{
    (void)modeID; (void)device;
    return get(id) ? 0 : 1;
}

unsigned int ts3client_createIdentity(char **result)
{
    char buf[64];
    snprintf(buf, sizeof buf, "stand-in-identity-%ld-%u", (long)time(NULL), ++identity_counter);
    *result = dup_str(buf);
    return *result ? 0 : 1;
}

unsigned int ts3client_startConnection(uint64_t id, const char *identity, const char *ip,
                                       unsigned int port, const char *nick,
                                       char **defaultChannelArray, const char *defaultChannelPassword,
                                       const char *serverPassword)
{
    struct handler *h = get(id);
    (void)identity; (void)ip; (void)port; (void)defaultChannelArray;
    (void)defaultChannelPassword; (void)serverPassword;
    if (!h) return 1;
    snprintf(h->nick, sizeof h->nick, "%s", nick ? nick : "");
    h->client_id = (uint16_t)(1 + client_counter++);
    connect_status(id, 4);   /* 4 = connected */
    return 0;
}

unsigned int ts3client_getClientLibVersion(char **result)
{
    *result = dup_str("voice_manager stand-in 1.0");
    return *result ? 0 : 1;
}

unsigned int ts3client_freeMemory(void *pointer)
{
    free(pointer);
    return 0;
}

unsigned int ts3client_stopConnection(uint64_t id, const char *quitMessage)
{
    (void)quitMessage;
    if (!get(id)) return 1;
    connect_status(id, 0);   /* 0 = disconnected */
    return 0;
}

unsigned int ts3client_destroyServerConnectionHandler(uint64_t id)
{
    struct handler *h = get(id);
    if (!h) return 1;
    h->used = 0;
    return 0;
}

unsigned int ts3client_setClientSelfVariableAsInt(uint64_t id, int flag, int value)
{
    struct handler *h = get(id);
    if (!h) return 1;
    if (flag == CLIENT_INPUT_DEACTIVATED && value != h->muted) {
        h->muted = value;
        printf("voice_manager: handler %llu (%s) %s\n", (unsigned long long)id, h->nick,
               value ? "muted" : "un-muted");
        fflush(stdout);
    }
    return 0;
}

unsigned int ts3client_flushClientSelfUpdates(uint64_t id, const char *returnCode)
{
    (void)returnCode;
    return get(id) ? 0 : 1;
}

unsigned int ts3client_getClientID(uint64_t id, uint16_t *result)
{
    struct handler *h = get(id);
    if (!h) return 1;
    result[0] = h->client_id;
    return 0;
}

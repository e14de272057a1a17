/* Stand-in for the Posnet fiscal printer driver libposcmbth (the native library lormeVan's
 * Fiscalization/Tools/ToolPosnet.cs P/Invokes as "libposcmbth.dll"): a simulated printer with only
 * the driver functions the code calls. A device handle keeps its port settings; opening it checks
 * the port (a serial port named COMn, or an address with a numeric TCP port); requests are run when
 * posted. The printer knows the commands the code sends: trinit opens a receipt, trline adds a line
 * (name, rate slot of its VAT table, price in grosze, quantity, unit), trend checks the total against
 * its lines and closes the receipt, which it keeps as a text file in the folder $POSNET_PARAGONY
 * (default /tmp/posnet), one "command name=value ..." line per request; sid answers the device's
 * name, vatget its VAT table (slot letter = rate). Every call answers 0 or one of the error codes
 * below, which are this stand-in's own. Built by: cc -shared -fPIC -o libposcmbth.so poscmbth.c */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>

enum { OK = 0, BLAD_UCHWYTU = 1, BLAD_PORTU = 2, NIEZNANE_POLECENIE = 3, BLAD_STANU = 4,
       BLAD_POZYCJI = 5, BLAD_SUMY = 6, BRAK_ODPOWIEDZI = 7, BLAD_ZAPISU = 8 };

#define RS232 1
#define USB 2
#define ETH 3
#define COMSETTINGS 0x00020001u
#define IP 0x00020005u
#define IPPORT 0x00020006u

/* The printer's VAT table, slot A first; NULL is a slot with no rate. */
static const char *stawki[7] = { "23,00", "8,00", "5,00", "0,00", "ZW", NULL, "NP" };

typedef struct { char nazwa[64]; char wartosc[512]; } Para;

typedef struct { unsigned blad; int typ; char com[128]; char ip[64]; char port[16]; } Globalny;

typedef struct {
    unsigned blad; Globalny *g;
    int otwarty; long suma; char *paragon; size_t dlugosc;
} Lokalny;

typedef struct {
    Lokalny *d; char polecenie[32];
    Para param[16]; int nparam;
    Para odp[8]; int nodp, wydane;
    unsigned status; int wyslane;
} Zadanie;

static unsigned long numer;

void *POS_CreateDeviceHandle(int deviceType)
{
    Globalny *g = calloc(1, sizeof(Globalny));
    g->typ = deviceType;
    return g;
}

unsigned POS_SetDeviceParam(void *hDevice, unsigned paramCode, const char *paramValue)
{
    Globalny *g = hDevice;
    if (!g || !paramValue) return BLAD_UCHWYTU;
    if (paramCode == COMSETTINGS) snprintf(g->com, sizeof g->com, "%s", paramValue);
    else if (paramCode == IP) snprintf(g->ip, sizeof g->ip, "%s", paramValue);
    else if (paramCode == IPPORT) snprintf(g->port, sizeof g->port, "%s", paramValue);
    else return g->blad = BLAD_UCHWYTU;
    return OK;
}

/* "COMn,..." for a serial or USB (virtual serial) port; an address and a port of digits for ETH. */
static int port_dobry(Globalny *g)
{
    if (g->typ == ETH) {
        int n = 0;
        for (const char *p = g->port; *p; p++) if (*p < '0' || *p > '9') return 0; else n = n * 10 + (*p - '0');
        return g->ip[0] && (!g->port[0] || (n > 0 && n < 65536));
    }
    const char *p = g->com;
    if (strncmp(p, "COM", 3) != 0 || p[3] < '1' || p[3] > '9') return 0;
    for (p += 4; *p && *p != ','; p++) if (*p < '0' || *p > '9') return 0;
    return 1;
}

void *POS_OpenDevice(void *hGlobalDevice)
{
    Globalny *g = hGlobalDevice;
    if (!g) return NULL;
    if (!port_dobry(g)) { g->blad = BLAD_PORTU; return NULL; }
    Lokalny *d = calloc(1, sizeof(Lokalny));
    d->g = g;
    return d;
}

unsigned POS_CloseDevice(void *hLocalDevice)
{
    Lokalny *d = hLocalDevice;
    if (!d) return BLAD_UCHWYTU;
    free(d->paragon);
    free(d);
    return OK;
}

unsigned POS_DestroyDeviceHandle(void *hGlobalDevice)
{
    if (!hGlobalDevice) return BLAD_UCHWYTU;
    free(hGlobalDevice);
    return OK;
}

/* Both handle kinds begin with their last error. */
unsigned POS_GetError(void *hDevice)
{
    return hDevice ? *(unsigned *)hDevice : BLAD_UCHWYTU;
}

void *POS_CreateRequest(void *hLocalDevice, const char *command)
{
    Lokalny *d = hLocalDevice;
    if (!d || !command) return NULL;
    Zadanie *z = calloc(1, sizeof(Zadanie));
    z->d = d;
    snprintf(z->polecenie, sizeof z->polecenie, "%s", command);
    return z;
}

unsigned POS_PushRequestParam(void *hRequest, const char *name, const char *value)
{
    Zadanie *z = hRequest;
    if (!z || !name || z->wyslane || z->nparam == 16) return BLAD_UCHWYTU;
    snprintf(z->param[z->nparam].nazwa, sizeof z->param[0].nazwa, "%s", name);
    snprintf(z->param[z->nparam].wartosc, sizeof z->param[0].wartosc, "%s", value ? value : "");
    z->nparam++;
    return OK;
}

static const char *parametr(Zadanie *z, const char *nazwa)
{
    for (int i = 0; i < z->nparam; i++) if (strcmp(z->param[i].nazwa, nazwa) == 0) return z->param[i].wartosc;
    return NULL;
}

static void odpowiedz(Zadanie *z, const char *nazwa, const char *wartosc)
{
    snprintf(z->odp[z->nodp].nazwa, sizeof z->odp[0].nazwa, "%s", nazwa);
    snprintf(z->odp[z->nodp].wartosc, sizeof z->odp[0].wartosc, "%s", wartosc);
    z->nodp++;
}

/* The request as one line of the kept receipt. */
static void zapamietaj(Lokalny *d, Zadanie *z)
{
    char linia[4096];
    int n = snprintf(linia, sizeof linia, "%s", z->polecenie);
    for (int i = 0; i < z->nparam && n < (int)sizeof linia; i++)
        n += snprintf(linia + n, sizeof linia - n, " %s=%s", z->param[i].nazwa, z->param[i].wartosc);
    if (n >= (int)sizeof linia) n = sizeof linia - 1;
    d->paragon = realloc(d->paragon, d->dlugosc + n + 2);
    memcpy(d->paragon + d->dlugosc, linia, n);
    d->dlugosc += n;
    d->paragon[d->dlugosc++] = '\n';
    d->paragon[d->dlugosc] = 0;
}

static unsigned zapisz(Lokalny *d)
{
    const char *katalog = getenv("POSNET_PARAGONY");
    char plik[1024];
    if (!katalog || !*katalog) katalog = "/tmp/posnet";
    mkdir(katalog, 0777);
    snprintf(plik, sizeof plik, "%s/paragon-%ld-%lu.txt", katalog, (long)getpid(), ++numer);
    FILE *f = fopen(plik, "w");
    if (!f) return BLAD_ZAPISU;
    fwrite(d->paragon, 1, d->dlugosc, f);
    return fclose(f) == 0 ? OK : BLAD_ZAPISU;
}

static unsigned wykonaj(Zadanie *z)
{
    Lokalny *d = z->d;
    if (strcmp(z->polecenie, "trinit") == 0) {
        if (d->otwarty) return BLAD_STANU;
        free(d->paragon);
        d->paragon = NULL; d->dlugosc = 0; d->suma = 0; d->otwarty = 1;
        zapamietaj(d, z);
        return OK;
    }
    if (strcmp(z->polecenie, "trline") == 0) {
        const char *na = parametr(z, "na"), *vt = parametr(z, "vt"), *pr = parametr(z, "pr"), *il = parametr(z, "il");
        char *k1, *k2;
        if (!d->otwarty) return BLAD_STANU;
        if (!na || !*na || !vt || !pr || !il) return BLAD_POZYCJI;
        long slot = strtol(vt, &k1, 10), cena = strtol(pr, &k2, 10);
        if (*k1 || *k2 || slot < 0 || slot > 6 || !stawki[slot] || cena < 0) return BLAD_POZYCJI;
        double ilosc = strtod(il, &k1);
        if (*k1 || ilosc <= 0) return BLAD_POZYCJI;
        d->suma += (long)(cena * ilosc + 0.5);
        zapamietaj(d, z);
        return OK;
    }
    if (strcmp(z->polecenie, "trend") == 0) {
        const char *to = parametr(z, "to");
        if (!d->otwarty) return BLAD_STANU;
        if (!to || strtol(to, NULL, 10) != d->suma) return BLAD_SUMY;
        zapamietaj(d, z);
        d->otwarty = 0;
        return zapisz(d);
    }
    if (strcmp(z->polecenie, "sid") == 0) {
        odpowiedz(z, "nm", "Posnet (stand-in)");
        return OK;
    }
    if (strcmp(z->polecenie, "vatget") == 0) {
        char litera[2] = "A";
        for (int i = 0; i < 7; i++, litera[0]++) if (stawki[i]) odpowiedz(z, litera, stawki[i]);
        return OK;
    }
    return NIEZNANE_POLECENIE;
}

unsigned POS_PostRequest(void *hRequest, unsigned char mode)
{
    Zadanie *z = hRequest;
    (void)mode;
    if (!z || z->wyslane) return BLAD_UCHWYTU;
    z->wyslane = 1;
    z->status = wykonaj(z);
    z->d->blad = z->status;
    return OK;
}

unsigned POS_WaitForRequestCompleted(void *hRequest, unsigned timeout)
{
    Zadanie *z = hRequest;
    (void)timeout;
    return z && z->wyslane ? OK : BLAD_UCHWYTU;
}

unsigned POS_GetRequestStatus(void *hRequest)
{
    Zadanie *z = hRequest;
    return z ? z->status : BLAD_UCHWYTU;
}

unsigned POS_PopResponseValue(void *hRequest, char *retName, char *retVal, unsigned retValLen)
{
    Zadanie *z = hRequest;
    if (!z || z->wydane >= z->nodp) return BRAK_ODPOWIEDZI;
    Para *p = &z->odp[z->wydane++];
    strcpy(retName, p->nazwa);
    snprintf(retVal, retValLen, "%s", p->wartosc);
    return OK;
}

unsigned POS_DestroyRequest(void *hRequest)
{
    if (!hRequest) return BLAD_UCHWYTU;
    free(hRequest);
    return OK;
}

/* Stand-in for the native FastBoot library TellaRo.Stub.dll. It reads, in the working directory,
   fastboot.cfg: defragKey autoDefrag defragResult (0/1 0/1 6-9), and bootlog.txt, a boot a line:
   year month day hour minute second systemLoad userVerify userInit didDefrag (0/1) */
#include <stdio.h>

int GetBootingLog(int index, unsigned short *t, int *load, int *verify, int *init, int *defrag)
{
    FILE *f = fopen("bootlog.txt", "r");
    if (!f) return 2;
    int n = 0, rc = 4;
    while (rc && fscanf(f, "%hu%hu%hu%hu%hu%hu%d%d%d%d", t, t + 1, t + 3, t + 4, t + 5, t + 6, load, verify, init, defrag) == 10)
        rc = n++ == index ? 0 : 3;
    fclose(f);
    return rc;
}

static int Config(int field, int value)
{
    int c[3];
    FILE *f = fopen("fastboot.cfg", "r");
    if (!f) return 1;
    fscanf(f, "%d%d%d", c, c + 1, c + 2);
    fclose(f);
    if (field > 1) return c[0] ? c[2] : 6;
    c[field] = value;
    fprintf(f = fopen("fastboot.cfg", "w"), "%d %d %d\n", c[0], c[1], c[2]);
    fclose(f);
    return 0;
}

int SetDefragKey(int set) { return Config(0, set); }
int GetDefragResult(void) { return Config(2, 0); }
int SetAutoDefrag(int set) { return Config(1, set); }

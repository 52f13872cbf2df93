/* Stands in for the native FastBoot library TellaRo.Stub.dll, reading from the working directory
   fastboot.cfg, "defragKey autoDefrag defragResult", and bootlog.txt, a boot a line: "year month day
   hour minute second systemLoad userVerify userInit didDefrag". */
#include <stdio.h>

int GetBootingLog(int index, unsigned short *t, int *load, int *verify, int *init, int *defrag)
{
	FILE *f = fopen("bootlog.txt", "r");
	if (!f) return 2;
	int rc = 4;
	while (rc && fscanf(f, "%hu%hu%hu%hu%hu%hu%d%d%d%d", t, t + 1, t + 3, t + 4, t + 5, t + 6, load, verify, init, defrag) == 10)
		rc = index-- ? 3 : 0;
	fclose(f);
	return rc;
}

static int Config(int field, int value)
{
	int c[3];
	FILE *f = fopen("fastboot.cfg", "r+");
	if (!f) return 1;
	fscanf(f, "%d%d%d", c, c + 1, c + 2);
	if (field < 2) c[field] = value, rewind(f), fprintf(f, "%d %d %d", c[0], c[1], c[2]);
	fclose(f);
	return field < 2 ? 0 : c[0] ? c[2] : 6;
}

int SetDefragKey(int set) { return Config(0, set); }
int GetDefragResult(void) { return Config(2, 0); }
int SetAutoDefrag(int set) { return Config(1, set); }

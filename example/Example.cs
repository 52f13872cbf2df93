#:project ../src/TellaRo.csproj
using TellaRo;
using static TellaRo.fastBootLibrary;

SYSTEMTIME t = new();
int load = 0, verify = 0, init = 0, i = 0;
bool defrag = false;
FastBoot_Return_Code rc;
while ((rc = GetBootingLog(i++, ref t, ref load, ref verify, ref init, ref defrag)) == 0)
	Console.WriteLine($"{t.wYear}-{t.wMonth}-{t.wDay} {t.wHour}:{t.wMinute}:{t.wSecond} {load} {verify} {init} {defrag}");
Console.WriteLine((rc, SetDefragKey(FastBoot_DefragSet.FB_SET_ON), SetAutoDefrag(FastBoot_AutoDefrag.FB_AUTO_ON), GetDefragResult()));

#:project src/updateclient.csproj
using updateclient;

// Registers the COM server named on the command line, or unregisters it after /u, as regsvr32 does.
if (args[0] == "/u")
{
    ComRegHelp.UnRegiste(args[1]);
}
else
{
    ComRegHelp.Registe(args[0]);
}

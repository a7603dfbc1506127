/*
 * Builds MldThreadX from two arguments, prints its static status and progress events, then raises
 * Started, each further argument as progress, and Completed.
 */
#:project src/PC_tool/Endusertool/Endusertool.csproj
using Endusertool;

new MldThreadX(args[0], args[1]);
MldThreadX.UpgradeStatusChanged += e => Console.WriteLine($"{MldThreadX.devName}: {e.Status}");
MldThreadX.UpgradeProgressChanged += e => Console.WriteLine($"{MldThreadX.elfFile}: {e.Progress}%");
MldThreadX.updateStatus(UpgradeStatus.Started);
foreach (var value in args[2..]) MldThreadX.updateProgress(int.Parse(value));
MldThreadX.updateStatus(UpgradeStatus.Completed);

using System;
using System.Linq;
using dalnefen.ScorpioPlayer.Core;
using syno.API;

// Usage: dotnet run --project example -- URL ACCOUNT PASSWORD MAGNET [MAGNET ...]
var server = new Init { url = args[0], account = args[1], passwd = args[2] };
try
{
    Console.WriteLine("Test: " + await SynologyService.TestAsync(server));
    foreach (var magnet in args.Skip(3))
    {
        Console.WriteLine(magnet + ": " + await SynologyService.AddTaskAsync(magnet, server));
    }
}
catch (ApiException e)
{
    Console.WriteLine("Login refused: error " + e.code);
    return 1;
}
return 0;

/*
 * Throws a RenderingResourceException built from command-line arguments and prints its message,
 * both flags and HResult.
 */
#:project ../src/Shared.Rendering.csproj
using System;
using System.Globalization;
using Shared.Rendering;

try
{
    // Without a fourth argument, the code passed is 0.
    var code = args.Length > 3 ? int.Parse(args[3], NumberStyles.HexNumber) : 0;
    throw new RenderingResourceException(args[0], bool.Parse(args[1]), bool.Parse(args[2]), code);
}
catch (RenderingResourceException e)
{
    Console.WriteLine($"{e.Message} {e.IsOutOfMemory} {e.IsDeviceLost} 0x{e.HResult:X8}");
}

// Stand-in for WinExtract.dll: prints its working directory, then each argument, one a line.
using System;

public static class WinExtract
{
    public static void Main(string[] Args)
    {
        Console.WriteLine(Environment.CurrentDirectory);
        foreach (string Arg in Args)
        {
            Console.WriteLine(Arg);
        }
    }
}

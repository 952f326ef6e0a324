/*
 * Starts WinExtract.dll from the program's base directory as a windowless child process, passing
 * on this program's arguments, and waits for it to exit.
 */
using System;
using System.Linq;
using System.Diagnostics;

public static class Program
{
    public static void Main(string[] Args)
    {
        string Arguments = string.Empty;
        foreach (string Arg in Args)
        {
            // Wraps arguments containing a space in quotes so the child sees them as one, e.g. my
            // file becomes "my file".
            if(Arg.Contains(" "))
            {
                Arguments += "\"" + Arg + "\" ";
            }
            else
            {
                Arguments += Arg + " ";
            }
        }

        string BasePath = AppDomain.CurrentDomain.BaseDirectory;

        if (Arguments.Length > 0)
        {
            // Removes the trailing space the loop adds after the last argument.
            Arguments = Arguments.Substring(0, Arguments.Length - 1);
        }

        ProcessStartInfo Info = new ProcessStartInfo();
        Info.FileName = BasePath + "WinExtract.dll";
        Info.Arguments = Arguments;
        Info.WorkingDirectory = BasePath;
        Info.UseShellExecute = false;
        Info.CreateNoWindow = true;
        Process.Start(Info).WaitForExit();
    }
}

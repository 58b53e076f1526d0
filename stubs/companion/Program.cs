// Stand-in, not the real program: it plays the companion tools that 我的小秘书 starts
// (mynote\我的日记本.exe, mytxl\通讯录.exe, mylib\我的图书馆.exe, tools\体重.exe,
// recycle.exe) and Windows' shutdown.exe (tools\shutdown.exe and shutdown.exe), none of which
// can be had here. It appends one line, its own file name and its arguments, to started.log
// beside it, and ends.
using System;
using System.IO;
using System.Reflection;

class Program
{
    static void Main(string[] args)
    {
        string exe = Assembly.GetEntryAssembly().Location;
        File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "started.log"),
            Path.GetFileName(exe) + " " + string.Join(" ", args) + Environment.NewLine);
    }
}

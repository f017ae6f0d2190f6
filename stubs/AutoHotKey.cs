// Stand-in for AutoHotkey, a Windows-only host program: it prints each argument it was
// given in brackets, then its working directory.
using System;
using System.IO;

namespace AutoHotKey
{
    class Program
    {
        static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                Console.WriteLine("[" + arg + "]");
            }
            Console.WriteLine(Directory.GetCurrentDirectory());
        }
    }
}

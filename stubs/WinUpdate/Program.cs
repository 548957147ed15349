// Stand-in for WinUpdate.exe, the updater that Login starts when the server has a newer version
// (NOT the real updater, which is another program): it says so and ends, updating nothing.
using System;

namespace WinUpdate
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("WinUpdate stand-in: stands in for the updater, which is another program; nothing is updated.");
        }
    }
}

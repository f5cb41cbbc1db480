using System;
using System.Globalization;

// Smooths levels with mic.clsSmooth: Example.exe <window size> <level>...
// Prints SmoothGetMax after each level.
static class Program
{
    static void Main(string[] args)
    {
        var smooth = new mic.clsSmooth();
        smooth.SmoothNew(int.Parse(args[0], CultureInfo.InvariantCulture));
        for (int i = 1; i < args.Length; i++)
        {
            smooth.SmoothAdd(float.Parse(args[i], CultureInfo.InvariantCulture));
            Console.WriteLine(smooth.SmoothGetMax().ToString(CultureInfo.InvariantCulture));
        }
    }
}

/*
 * Entry point: runs Form1's message loop on an MTA main thread.
 */
namespace Scanner
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        [MTAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

// Stand-in for the handheld's scanner SDK (BCD.net); the scanner device can't be had here.
// A scan is a line typed on the program's standard input; an empty line is a failed read.
namespace BCD.net
{
    using System;
    using System.Threading;

    public delegate void ScannerEventHandler(string strScanData, uint nLen, int barType, int errCode);

    /// <summary>
    /// Hands each line read from standard input to the most recently created scanner, on the
    /// thread that created it, while that scanner is enabled.
    /// </summary>
    public class CBScanner
    {
        private static CBScanner current;
        private static Thread reader;
        private readonly SynchronizationContext context;
        private bool enabled;

        public event ScannerEventHandler OnScanned;

        public CBScanner()
        {
            this.context = SynchronizationContext.Current ?? new SynchronizationContext();
            lock (typeof(CBScanner))
            {
                current = this;
                if (reader == null)
                {
                    reader = new Thread(ReadLines);
                    reader.IsBackground = true;
                    reader.Start();
                }
            }
        }

        public void Enable(bool enable)
        {
            this.enabled = enable;
        }

        public void EnableAutoScan(bool enable)
        {
        }

        public void EnableBeep(bool enable)
        {
        }

        public void EnableALLBarcode(bool enable)
        {
        }

        private static void ReadLines()
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string scan = line;
                CBScanner scanner = current;
                scanner.context.Post(delegate { scanner.Raise(scan); }, null);
            }
        }

        private void Raise(string scan)
        {
            if (this.enabled && this.OnScanned != null)
            {
                this.OnScanned(scan, (uint)scan.Length, 0, scan.Length == 0 ? 1 : 0);
            }
        }
    }
}

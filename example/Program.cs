namespace ScanExample
{
    using System;
    using System.Threading;
    using ScanToolsPlusLink;

    internal static class Program
    {
        // Finds and configures the scanner, scans, and prints the events of the session as they
        // arrive. Needs the scanning server on Windows.
        [STAThread]
        private static void Main()
        {
            ManualResetEvent sessionComplete = new ManualResetEvent(false);
            ScanningManager manager = new ScanningManager();

            manager.ScannerSearchComplete += args =>
            {
                Console.WriteLine("Scanner search complete; scanning.");
                manager.ScanAsync();
            };
            manager.SheetAcquired += args => Console.WriteLine("Sheet acquired.");
            manager.DocComplete += args => Console.WriteLine("Document complete.");
            manager.SessionComplete += args =>
            {
                Console.WriteLine("Session complete.");
                sessionComplete.Set();
            };

            manager.FindAndConfigureScannerAsync(ScannerSearchHints.DefaultSearchSettings, default(L_SCANNERMODEL_ENUM));
            sessionComplete.WaitOne();
        }
    }
}

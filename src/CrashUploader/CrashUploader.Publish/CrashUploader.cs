/*
 * Entry point that parses command-line options, builds an Azure storage dump sender, and passes
 * both to an uploader whose Run call does the work.
 */
using System;
using CrashUploader.Base;
using CrashUploader.Base.Azure;
using CrashUploader.Base.UI;


namespace CrashUploader.Publish
{
    static class CrashUploader
    {
        public const string AzureConnectionString = "BlobEndpoint=https://crashstore.blob.example/;QueueEndpoint=https://crashstore.queue.example/;FileEndpoint=https://crashstore.file.example/;TableEndpoint=https://crashstore.table.example/;SharedAccessSignature=<SAS_TOKEN>";
		public const string AzureTargetFolder = "crashdumps";

        /// <summary>
        /// Runs Main in a single-threaded apartment, which COM-based Windows UI code needs.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            var applicationArguments = Utils.ParseOptions(args);
            ISymbolSender symbolSender = null;

            // When the CRASH_STORAGE environment variable is set, it replaces the built-in
            // connection string; dumps go to the crashdumps folder either way.
            IDumpSender dumpSender = new DumpSender(Environment.GetEnvironmentVariable("CRASH_STORAGE") ?? AzureConnectionString, AzureTargetFolder);
            ICrashUploader uploader = new Uploader(
                reportFolder: applicationArguments.ReportFolder,
                dumpServer: applicationArguments.DumpServer,
                dumpAutoClick: applicationArguments.AutoReport,
                commitSymbols: applicationArguments.CommitSymbols,
                symbolSender: symbolSender,
                dumpSender: dumpSender);
            // Main returns once Run returns.
            uploader.Run();
        }
    }
}

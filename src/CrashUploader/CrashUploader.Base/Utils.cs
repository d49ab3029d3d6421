/*
 * Declares the uploader and sender contracts and parses command-line options.
 */
using System.Linq;

namespace CrashUploader.Base
{
	public interface ICrashUploader { void Run(); }
	public interface IDumpSender { void Send(string server, string reportFolder); }
	public interface ISymbolSender { }

	public static class Utils
	{
		/// <summary>
		/// The first two arguments are positional, and fewer than two throws; "-a" and "-c" are
		/// matched at any position.
		/// </summary>
		public static (string ReportFolder, string DumpServer, bool AutoReport, bool CommitSymbols) ParseOptions(string[] args) => (args[0], args[1], args.Contains("-a"), args.Contains("-c"));
	}
}

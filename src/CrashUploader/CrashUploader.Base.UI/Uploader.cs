/*
 * Sends the crash report folder through the dump sender, first asking Yes/No unless auto-send is
 * on.
 */
using System.Windows.Forms;

namespace CrashUploader.Base.UI
{
	public class Uploader(string reportFolder, string dumpServer, bool dumpAutoClick, bool commitSymbols, ISymbolSender symbolSender, IDumpSender dumpSender) : ICrashUploader
	{
		public void Run()
		{
			// With dumpAutoClick true, the dialog is never shown.
			if (dumpAutoClick || MessageBox.Show("Send the crash report?", "Crash", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				dumpSender.Send(dumpServer, reportFolder);
			}
		}
	}
}

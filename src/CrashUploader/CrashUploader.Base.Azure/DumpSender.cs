/*
 * Uploads each top-level file in a report folder to an Azure blob container.
 */
using System.IO;
using Azure.Storage.Blobs;

namespace CrashUploader.Base.Azure
{
	public class DumpSender(string connectionString, string containerName) : IDumpSender
	{
		public void Send(string server, string reportFolder)
		{
			var container = new BlobContainerClient(connectionString, containerName);
			container.CreateIfNotExists();
			foreach (var file in Directory.GetFiles(reportFolder))
			{
				// Server "s1", folder "C:\r\42" and file "a.dmp" give blob "s1/42/a.dmp"; true
				// overwrites an existing blob.
				container.GetBlobClient($"{server}/{Path.GetFileName(reportFolder)}/{Path.GetFileName(file)}").Upload(file, true);
			}
		}
	}
}

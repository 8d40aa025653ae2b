using System;
using System.IO;

namespace FileManager
{
	/// <summary>
	/// Appends timed lines to a log file; a bare file name is taken in the working folder.
	/// </summary>
	public class ErrorLog2
	{
		private string fileName;

		public ErrorLog2(string fileName)
		{
			this.fileName = fileName;
		}

		public void WriteToLog(string message)
		{
			File.AppendAllText(fileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "  " + message + Environment.NewLine);
		}
	}
}

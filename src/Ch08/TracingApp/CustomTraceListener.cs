using System.Diagnostics;
using System.IO;

namespace TracingApp
{
	public class CustomTraceListener : TraceListener
	{
		private StreamWriter writer;

		// Open the log file for appending
		public CustomTraceListener(string fileName)
		{	writer = File.AppendText(fileName);
		}

		public override void Write(string message) => writer.Write(message);

		public override void WriteLine(string message) => writer.WriteLine(message);

		/// <summary>
		/// Buffered writes reach the file only on Flush or Close.
		/// </summary>
		public override void Flush() => writer.Flush();

		// Close the log file when the listener is closed or disposed
		public override void Close() => writer.Close();

		/// <summary>
		/// Release the file only on explicit disposal, not from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{	if (disposing) Close();
		}
	}
}

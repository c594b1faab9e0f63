/*
 * Checks that showing frmTracing appends its traces to TracingApp.log through the one registered
 * CustomTraceListener.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace TracingApp
{
	public class TracingTests
	{
		// Showing the form opens the demo and sends its traces to the log
		[Fact]
		public void ShowOpensDemoAndLogsTraces()
		{	Assert.Single(Trace.Listeners.OfType<CustomTraceListener>());
			// Recording the current length lets the later checks see only text added by this test.
			var start = new FileInfo("TracingApp.log").Length;
			using (var form = new frmTracing())
			{	form.Show();
				Assert.Equal("Custom Trace Listener Demo", form.Text);
			}
			var log = File.ReadAllText("TracingApp.log").Substring((int)start);
			Assert.StartsWith("Message from Trace.Write(message)", log);
			Assert.Contains("category: Message from Trace.Write(object, category)", log);
			Assert.EndsWith("Fail: Message from Trace.Fail Detailed error message\n", log);
			Trace.Write("closed");
			Trace.Close();
			// Write adds no newline, so after Trace.Close flushes the file it ends exactly with
			// closed.
			Assert.EndsWith("closed", File.ReadAllText("TracingApp.log"));
		}
	}
}

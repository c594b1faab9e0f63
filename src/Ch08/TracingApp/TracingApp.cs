/*
 * A fixed-size dialog that, on load, sends messages through each System.Diagnostics.Trace overload
 * shown (Write with string or object, with or without category, WriteLine, and both Fail forms)
 * and then flushes, so the trace listeners receive every kind of call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;

namespace TracingApp
{
	public partial class frmTracing : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		// Constructor-------------------------------------------------------
		public frmTracing()
		{	components = null;
			// Also hooks the Load handler, so the trace calls run only after this.
			InitializeComponent();
		}
		
		// Dispose properly from Form
		protected override void Dispose(bool disposing)
		{	if (disposing)
			{	if (components != null)
				{	components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		// Initialize the GUI components
		private void InitializeComponent()
		{	this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(210, 103);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTracing";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Custom Trace Listener Demo";
			this.Load += new EventHandler(frmTracing_Load);
		}

		// Start the demo app
		static void Main() => Application.Run(new frmTracing());
		
		// Run the Trace commands to respond to onLoad()
		private void frmTracing_Load(object sender, EventArgs e)
		{	object msgObject = "Message from Trace.Write(object)";
			object catObject = "Message from Trace.Write(object, category)";
			// Test Write
			Trace.Write("Message from Trace.Write(message)");
			// Typed as object, so the Write(object) overload is chosen.
			Trace.Write(msgObject);
			// Test Write with a category
			Trace.Write("Message from Trace.Write(message, category)", 
				"category");
			Trace.Write(catObject, "category");
			// The other messages
			Trace.WriteLine("Message from Trace.WriteLine");
			Trace.Fail("Message from Trace.Fail");
			Trace.Fail("Message from Trace.Fail",
				"Detailed error message");
			// Pushes any buffered listener output before loading finishes.
			Trace.Flush();
		}
	}
}

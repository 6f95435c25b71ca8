/*
 * Wraps a text terminal control for Compax3 commands. It prints the command syntax when created,
 * but parses nothing itself. Each entered command goes out through CommandEntered, and the owner
 * writes its replies back with Write and WriteLine.
 */
using PWLib.Forms;
using PWLib.UserControls;
using System;
using System.Windows.Forms;

namespace WelvaLix
{
	public partial class Compax3TerminalForm : SingleInstanceForm
	{
		/// <summary>
		/// A public delegate field rather than an event; nothing happens if no one has subscribed.
		/// </summary>
		public CommandEnteredEventHandler CommandEntered;

		public Compax3TerminalForm()
		{
			InitializeComponent();

			ucTerminal.WriteLine("Command:");
			ucTerminal.WriteLine("Index.Subindex - Read object value");
			ucTerminal.WriteLine("Index.Subindex,Index.Subindex,... - Read multiple object values");
			ucTerminal.WriteLine("Index.Subindex=AA BB CC DD EE FF - Write bytes to object (hex string)");
			ucTerminal.WriteLine("Index.Subindex=TYPE(value) - Write value to object, where TYPE=I24, I48, F24, F48, or REAL");
			ucTerminal.WriteLine("-------------");
		}

		public void Write(string text) => ucTerminal.Write(text);
		public void WriteLine(string text) => ucTerminal.WriteLine(text);

		#region Events

		private void ucTerminal_CommandEntered(object sender, CommandEnteredEventArgs e)
		{
			// Passes on the terminal control as sender, not this form.
			CommandEntered?.Invoke(sender, e);
		}
		#endregion
	}
}

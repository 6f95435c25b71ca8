namespace WelvaLix
{
	partial class Compax3TerminalForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ucTerminal = new PWLib.UserControls.ucTextTerminal();
			this.SuspendLayout();
			// 
			// ucTerminal
			// 
			this.ucTerminal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ucTerminal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ucTerminal.CommandText = "";
			this.ucTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucTerminal.Location = new System.Drawing.Point(0, 0);
			this.ucTerminal.Name = "ucTerminal";
			this.ucTerminal.Size = new System.Drawing.Size(650, 407);
			this.ucTerminal.TabIndex = 0;
			this.ucTerminal.CommandEntered += new PWLib.UserControls.CommandEnteredEventHandler(this.ucTerminal_CommandEntered);
			// 
			// Compax3TerminalForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(650, 407);
			this.Controls.Add(this.ucTerminal);
			this.Name = "Compax3TerminalForm";
			this.Text = "Compax3 Terminal";
			this.ResumeLayout(false);

		}

		#endregion

		private PWLib.UserControls.ucTextTerminal ucTerminal;
	}
}

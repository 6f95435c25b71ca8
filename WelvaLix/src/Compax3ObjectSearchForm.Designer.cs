namespace WelvaLix
{
	partial class Compax3ObjectSearchForm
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
			this.listViewObjects = new System.Windows.Forms.ListView();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.buttonFind = new System.Windows.Forms.Button();
			this.textBoxSearch = new PWLib.UserControls.ucTextBoxWithCue();
			this.checkBoxAuto = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// listViewObjects
			// 
			this.listViewObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewObjects.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.listViewObjects.FullRowSelect = true;
			this.listViewObjects.HideSelection = false;
			this.listViewObjects.Location = new System.Drawing.Point(12, 41);
			this.listViewObjects.Name = "listViewObjects";
			this.listViewObjects.Size = new System.Drawing.Size(524, 397);
			this.listViewObjects.TabIndex = 0;
			this.listViewObjects.UseCompatibleStateImageBehavior = false;
			this.listViewObjects.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Object";
			this.columnHeader1.Width = 600;
			// 
			// buttonFind
			// 
			this.buttonFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonFind.Location = new System.Drawing.Point(407, 12);
			this.buttonFind.Name = "buttonFind";
			this.buttonFind.Size = new System.Drawing.Size(75, 23);
			this.buttonFind.TabIndex = 2;
			this.buttonFind.Text = "&Find";
			this.buttonFind.UseVisualStyleBackColor = true;
			this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
			// 
			// textBoxSearch
			// 
			this.textBoxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSearch.CueText = "Search by object name, ID number (e.g. 2350.1), or datatype (e.g. F24)";
			this.textBoxSearch.CueTextColor = System.Drawing.Color.Gray;
			this.textBoxSearch.ForeColor = System.Drawing.Color.Gray;
			this.textBoxSearch.Location = new System.Drawing.Point(12, 14);
			this.textBoxSearch.Name = "textBoxSearch";
			this.textBoxSearch.SelectAllTextWhenFocused = false;
			this.textBoxSearch.Size = new System.Drawing.Size(389, 20);
			this.textBoxSearch.TabIndex = 1;
			this.textBoxSearch.Text = "Search by object name, ID number (e.g. 2350.1), or datatype (e.g. F24)";
			this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
			// 
			// checkBoxAuto
			// 
			this.checkBoxAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxAuto.AutoSize = true;
			this.checkBoxAuto.Location = new System.Drawing.Point(488, 16);
			this.checkBoxAuto.Name = "checkBoxAuto";
			this.checkBoxAuto.Size = new System.Drawing.Size(48, 17);
			this.checkBoxAuto.TabIndex = 3;
			this.checkBoxAuto.Text = "Auto";
			this.checkBoxAuto.UseVisualStyleBackColor = true;
			// 
			// Compax3ObjectSearchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(548, 450);
			this.Controls.Add(this.checkBoxAuto);
			this.Controls.Add(this.buttonFind);
			this.Controls.Add(this.textBoxSearch);
			this.Controls.Add(this.listViewObjects);
			this.Name = "Compax3ObjectSearchForm";
			this.Text = "Compax3ObjectSearchForm";
			this.Shown += new System.EventHandler(this.Compax3ObjectSearchForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListView listViewObjects;
		private PWLib.UserControls.ucTextBoxWithCue textBoxSearch;
		private System.Windows.Forms.Button buttonFind;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.CheckBox checkBoxAuto;
	}
}

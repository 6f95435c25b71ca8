using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PWLib.Hardware.Parker;

namespace WelvaLix
{
	public partial class Compax3ObjectSearchForm : Form
	{
		List<C3Object> _orderedObjects;

		public Compax3ObjectSearchForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lists objects whose "ID: text" contains every space-separated term, ignoring case. Empty
		/// text matches all objects. Needs _orderedObjects, which is set only in Shown.
		/// </summary>
		void Find()
		{
			listViewObjects.BeginUpdate();
			listViewObjects.Items.Clear();

			string searchString = textBoxSearch.Text.Trim();
			var searchTerms = searchString.ToLowerInvariant().Split(' ');
			foreach (C3Object obj in _orderedObjects)
			{
				bool accept = true;
				string objString = $"{obj.ObjectId}: {obj}";
				string objStringL = objString.ToLowerInvariant();
				foreach (var term in searchTerms)
				{
					bool contains = objStringL.Contains(term);
					if (!contains)
					{
						accept = false;
						break;
					}
				}
				if (accept)
				{
					var item = new ListViewItem(objString);
					listViewObjects.Items.Add(item);
				}
			}

			listViewObjects.EndUpdate();
		}

		private void buttonFind_Click(object sender, EventArgs e)
		{
			Find();
		}

		private void Compax3ObjectSearchForm_Shown(object sender, EventArgs e)
		{
			// The problem here is I want to preserve the display order, including objects with the same ID number but different DataType
			// For example, 2315.1 has both F24 and I48. I want to display both, in their original order
			_orderedObjects = C3ObjectDescriptions.GetObjects().OrderBy(obj => obj.ObjectId.Index * 1000 + obj.ObjectId.Subindex).ToList();
		}

		private void textBoxSearch_TextChanged(object sender, EventArgs e)
		{
			if (checkBoxAuto.Checked)
				Find();
		}
	}
}

/*
 * Checks the item search form and the crash report dialog: search that needs every word in any
 * case, the results list refilling as the search text changes, the selection event firing only for
 * a matching row, and the dialog result each crash dialog button leaves.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AltaNix.Forms;
using Xunit;

namespace WelvaLix.Tests
{
    public class AltaNixFormsTests
    {
        [Fact]
        public void SearchNeedsEveryWordInAnyCase()
        {
            using (var form = new ItemListSearchForm())
            {
                form.AddItems(new[] { new ItemSearchEntry("X Motor Axis"), new ItemSearchEntry("Y Motor"), new ItemSearchEntry("Focuser") });
                // Both words must occur, in any order and case; "Y Motor" has no x, so only one
                // item is left.
                Assert.Equal(new[] { "X Motor Axis" }, form.Search("motor x").Select(i => i.DisplayName));
                Assert.Empty(form.Search("motor z"));
                // An empty query keeps all three items.
                Assert.Equal(3, form.Search("").Count);

                // Only the text is set, with no search call, and the list is still expected to
                // refill.
                Ui.Get<TextBox>(form, "textBoxSearch").Text = "MOTOR";
                var rows = Ui.Get<ListView>(form, "listViewResults").Items.Cast<ListViewItem>().Select(r => r.Text);
                Assert.Equal(new[] { "X Motor Axis", "Y Motor" }, rows);
            }
        }

        [Fact]
        public void SelectingARowRaisesItemSelectedAndPlaceholderDoesNot()
        {
            using (var form = new ItemListSearchForm())
            {
                ItemSearchEntry picked = null;
                form.ItemSelected += i => picked = i;
                form.AddItem(new ItemSearchEntry("Azimuth", 0));
                Ui.Get<TextBox>(form, "textBoxSearch").Text = "nothing";
                Ui.Click(form, "buttonSelect");
                // With no match the select button raises no ItemSelected, so picked stays null.
                Assert.Null(picked);
                Ui.Get<TextBox>(form, "textBoxSearch").Text = "azi";
                Ui.Click(form, "buttonSelect");
                // The 0 given to AddItem comes back, so a zero value still counts as a pick.
                Assert.Equal(0, picked.Value);
            }
        }

        [Fact]
        public void CrashReportContinueAndExitAnswers()
        {
            using (var form = new CrashReportForm(new InvalidOperationException("boom")))
            {
                Assert.Contains("boom", Ui.Get<TextBox>(form, "textBoxErrorReport").Text);
                Ui.Click(form, "buttonContinueRunning");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The second click replaces the OK from the first, leaving Abort.
                Ui.Click(form, "buttonExitProgram");
                Assert.Equal(DialogResult.Abort, form.DialogResult);
            }
        }
    }
}

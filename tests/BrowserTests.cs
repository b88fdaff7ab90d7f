/*
 * Checks Form1's browser pane: the form opens visible with its title and one AxWebBrowser, and its
 * buttons step through navigation. Each form is disposed by its using block.
 */
using System.Linq;
using System.Windows.Forms;
using AxSHDocVw;
using Xunit;
namespace Jupiter_Reasearch_Suite.Tests
{
	public class BrowserTests
	{
		[Fact]
		public void FormStartsAndShows()
		{
			using (Form1 form = Ui.Start()) {
				Assert.True(form.Visible);
				Assert.Equal("Jupiter Reasearch Suite", form.Text);
				Assert.Single(form.Controls.OfType<AxWebBrowser>());
			}
		}

		[Fact]
		public void GoBackFowardAndRefreshMoveThroughTheHistory()
		{
			using (Form1 form = Ui.Start()) {
				AxWebBrowser pane = form.Controls.OfType<AxWebBrowser>().Single();
				TextBox url = Ui.Find<TextBox>(form, "TextBox2");
				url.Text = "http://one.test/";
				Ui.Find<Button>(form, "Button1").PerformClick();
				// After each click the pane's Text is taken as the address it is showing.
				Assert.Equal("http://one.test/", pane.Text);
				url.Text = "http://two.test/";
				Ui.Find<Button>(form, "Button1").PerformClick();
				Assert.Equal("http://two.test/", pane.Text);
				// Button3 acts as back, Button2 as forward and Button4 as refresh, so the pane
				// goes one, two, one, two and then stays on two.
				Ui.Find<Button>(form, "Button3").PerformClick();
				Assert.Equal("http://one.test/", pane.Text);
				Ui.Find<Button>(form, "Button2").PerformClick();
				Assert.Equal("http://two.test/", pane.Text);
				Ui.Find<Button>(form, "Button4").PerformClick();
				Assert.Equal("http://two.test/", pane.Text);
			}
		}
	}
}

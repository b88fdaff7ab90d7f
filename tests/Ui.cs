using System.Linq;
using System.Windows.Forms;
using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace Jupiter_Reasearch_Suite.Tests
{
	/// <summary>Drives the real Form1 as a user does, through its own controls.</summary>
	static class Ui
	{
		public static Form1 Start()
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}
	}
}

using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace Jupiter_Reasearch_Suite.Tests
{
	/// <summary>Drives the real Form1 as a user does: its controls, its menu items and the dialogs they open.</summary>
	static class Ui
	{
		public static Form1 Start()
		{
			// Mono's file dialogs refuse every file name while the folder they start in, the Desktop, is missing.
			System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		public static void Click(Form form, string menuItem)
		{
			Item(Find<MenuStrip>(form, "MenuStrip1").Items, menuItem).PerformClick();
		}

		private static ToolStripMenuItem Item(ToolStripItemCollection items, string name)
		{
			foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>()) {
				ToolStripMenuItem found = item.Name == name ? item : Item(item.DropDownItems, name);
				if (found != null) {
					return found;
				}
			}
			return null;
		}

		/// <summary>Answers the next modal dialog from a timer: fill does what the user does in it, then OK is pressed unless fill closed it.</summary>
		public static void Answer(Action<Form> fill)
		{
			Timer timer = new Timer();
			timer.Interval = 300;
			timer.Tick += (sender, e) => {
				Form dialog = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Modal);
				if (dialog == null) {
					return;
				}
				timer.Dispose();
				fill(dialog);
				if (dialog.DialogResult != DialogResult.None) {
					return;
				}
				if (dialog.AcceptButton != null) {
					dialog.AcceptButton.PerformClick();
				} else {
					dialog.DialogResult = DialogResult.OK;
				}
			};
			timer.Start();
		}

		/// <summary>The text box or combo box that stands next to a dialog's label, to its right or below it.</summary>
		public static Control Field(Form dialog, string label)
		{
			Label l = dialog.Controls.OfType<Label>().Single(x => x.Text == label);
			return dialog.Controls.Cast<Control>().Where(c => (c is TextBox || c is ComboBox) && c.Left >= l.Left && c.Top >= l.Top - 5)
				.OrderBy(c => c.Left - l.Left + Math.Abs(c.Top - l.Top)).First();
		}

		/// <summary>Clicks a colour swatch of a colour dialog and returns the colour that its Red, Green and Blue fields then show.</summary>
		public static Color PickColour(Form dialog, int swatch)
		{
			Control box = dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>())
				.Where(c => c.GetType().Name == "SmallColorControl").ElementAt(swatch);
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
			return Color.FromArgb(int.Parse(Field(dialog, "Red:").Text), int.Parse(Field(dialog, "Green:").Text), int.Parse(Field(dialog, "Blue:").Text));
		}
	}
}

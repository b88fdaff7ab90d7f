/*
 * Exercises the notes editor of Form1 by clicking its menu items, then checks the RichTextBox1
 * text, the files written and the font and colours applied. Each test runs in its own temporary
 * folder, made the current directory before the form starts, so files the form writes by relative
 * name land there.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
namespace Jupiter_Reasearch_Suite.Tests
{
	public class NotesTests : IDisposable
	{
		/// <summary>
		/// The Save item is expected to write to this name, looked up inside the temporary folder;
		/// it is kept exactly, trailing space included, because the assertions compare against it.
		/// </summary>
		private const string FixedPath = "C:\\Users\\Libraries\\Documents ";
		/// <summary>
		/// A fresh random folder for each test, since xUnit builds a new instance of the class per
		/// test.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly string workingFolder = Environment.CurrentDirectory;
		private readonly Form1 form;
		private readonly RichTextBox notes;

		public NotesTests()
		{
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
			form = Ui.Start();
			notes = Ui.Find<RichTextBox>(form, "RichTextBox1");
		}

		public void Dispose()
		{
			form.Dispose();
			// Restored before the delete so the folder is no longer the current directory when it
			// is removed.
			Environment.CurrentDirectory = workingFolder;
			Directory.Delete(folder, true);
		}

		[Fact]
		public void NewClearsTheNotes()
		{
			Ui.Click(form, "NewToolStripMenuItem");
			Assert.Equal("", notes.Text);
		}

		[Fact]
		public void OpenReadsTheChosenFileWithCrlfLineEnds()
		{
			string file = Path.Combine(folder, "two lines.txt");
			// The file has bare LF line ends, and Open must give each line back followed by CRLF,
			// the last one too, so first\nsecond reads as first\r\nsecond\r\n.
			File.WriteAllText(file, "first\nsecond");
			Ui.Answer(dialog => Ui.Field(dialog, "File name:").Text = file);
			Ui.Click(form, "OpenToolStripMenuItem");
			Assert.Equal("first\r\nsecond\r\n", notes.Text);
			notes.Text = "unsaved";
			// Cancelling the open dialog must leave the unsaved text untouched.
			Ui.Answer(dialog => dialog.CancelButton.PerformClick());
			Ui.Click(form, "OpenToolStripMenuItem");
			Assert.Equal("unsaved", notes.Text);
		}

		[Fact]
		public void SaveWritesTheNotesToTheFixedPathOrSaysWhyNot()
		{
			notes.Text = "saved notes";
			Ui.Click(form, "SaveToolStripMenuItem");
			Assert.Equal("saved notes\r\n", File.ReadAllText(Path.Combine(folder, FixedPath)));
			File.Delete(Path.Combine(folder, FixedPath));
			// A directory now holds the fixed name, so the next save fails; the test requires only
			// that a dialog is shown instead of an exception escaping.
			Directory.CreateDirectory(Path.Combine(folder, FixedPath));
			bool told = false;
			Ui.Answer(dialog => told = true);
			Ui.Click(form, "SaveToolStripMenuItem");
			Assert.True(told);
		}

		[Fact]
		public void SaveAsWritesTheChosenFileOnly()
		{
			string file = Path.Combine(folder, "chosen.txt");
			notes.Text = "chosen notes";
			Ui.Answer(dialog => Ui.Field(dialog, "File name:").Text = file);
			Ui.Click(form, "SaveAsToolStripMenuItem");
			Assert.Equal("chosen notes\r\n", File.ReadAllText(file));
			Assert.False(File.Exists(Path.Combine(folder, FixedPath)));
			notes.Text = "changed notes";
			Ui.Answer(dialog => dialog.CancelButton.PerformClick());
			Ui.Click(form, "SaveAsToolStripMenuItem");
			Assert.Equal("chosen notes\r\n", File.ReadAllText(file));
		}

		[Fact]
		public void PrintNotesLeavesTheNotesAsTheyAre()
		{
			notes.Text = "notes to print";
			Ui.Answer(dialog => dialog.CancelButton.PerformClick());
			Ui.Click(form, "PrintNotesToolStripMenuItem");
			Assert.Equal("notes to print", notes.Text);
		}

		[Fact]
		public void EditItemsActOnTheNotes()
		{
			notes.Text = "abc";
			Ui.Click(form, "SelectAllToolStripMenuItem");
			Assert.Equal("abc", notes.SelectedText);
			Ui.Click(form, "CopyToolStripMenuItem");
			Ui.Click(form, "CutToolStripMenuItem");
			Assert.Equal("", notes.Text);
			Ui.Click(form, "UndoToolStripMenuItem");
			Assert.Equal("abc", notes.Text);
			Ui.Click(form, "RedoToolStripMenuItem");
			Assert.Equal("", notes.Text);
			Ui.Click(form, "PasteToolStripMenuItem");
			// TrimEnd allows the paste to bring back a trailing newline.
			Assert.Equal("abc", notes.Text.TrimEnd('\n'));
		}

		[Fact]
		public void FormatItemsApplyTheDialogsFontAndColours()
		{
			string fontName = null;
			Ui.Answer(dialog => fontName = Ui.Field(dialog, "Font:").Text);
			Ui.Click(form, "FontStyleToolStripMenuItem");
			Assert.Equal(fontName, notes.Font.Name);
			Color fore = Color.Empty;
			Ui.Answer(dialog => fore = Ui.PickColour(dialog, 16));
			Ui.Click(form, "FontColorToolStripMenuItem");
			// ToArgb compares the colour values only, since Color equality also looks at whether a
			// colour is named.
			Assert.Equal(fore.ToArgb(), notes.ForeColor.ToArgb());
			Color back = Color.Empty;
			Ui.Answer(dialog => back = Ui.PickColour(dialog, 17));
			Ui.Click(form, "BackgroundColorToolStripMenuItem");
			Assert.Equal(back.ToArgb(), notes.BackColor.ToArgb());
		}
	}
}

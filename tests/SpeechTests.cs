/*
 * Puts a shell script named espeak-ng in place of the real one, which copies its standard input to
 * a file, then checks that Text to Speech sends the notes text unchanged and leaves the box as it
 * was.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
namespace Jupiter_Reasearch_Suite.Tests
{
	public class SpeechTests
	{
		[Fact]
		public void TextToSpeechHandsTheNotesToEspeak()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			string heard = Path.Combine(folder, "heard");
			string path = Environment.GetEnvironmentVariable("PATH");
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "espeak-ng"), "#!/bin/sh\ncat > '" + heard + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "espeak-ng")).WaitForExit();
			// The script's folder goes first on PATH, joined with the Unix separator, so it is
			// found before any installed espeak-ng.
			Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
			try {
				using (Form1 form = Ui.Start()) {
					RichTextBox notes = Ui.Find<RichTextBox>(form, "RichTextBox1");
					notes.Text = "Jupiter has four large moons";
					Ui.Click(form, "TextToSpeechToolStripMenuItem");
					Assert.Equal("Jupiter has four large moons", File.ReadAllText(heard));
					Assert.Equal("Jupiter has four large moons", notes.Text);
				}
			} finally {
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(folder, true);
			}
		}
	}
}

// Stand-in for the SAPI voice ("sapi.spvoice"), which no machine here has: there is no COM, and
// Interaction.CreateObject creates this class through its ProgId. Speak hands the text to
// espeak-ng, which does the speaking, and waits until it ends, as SAPI's default Speak does.
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace SpeechLib
{
	[ProgId("sapi.spvoice")]
	public class SpVoice
	{
		public void Speak(string Text)
		{
			ProcessStartInfo start = new ProcessStartInfo("espeak-ng", "--stdin");
			start.UseShellExecute = false;
			start.RedirectStandardInput = true;
			using (Process espeak = Process.Start(start)) {
				espeak.StandardInput.Write(Text);
				espeak.StandardInput.Close();
				espeak.WaitForExit();
			}
		}
	}
}

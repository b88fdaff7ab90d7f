// Stand-in for the Internet Explorer browser ActiveX control, which no machine here can host.
// It renders no page: it keeps the visited addresses as a browser's history does, holds the
// current address in its Text and paints it, so that a person sees where the pane is.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		private readonly List<string> history = new List<string>();
		private int current = -1;

		public AxHost.State OcxState { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void Navigate(string URL)
		{
			history.RemoveRange(current + 1, history.Count - current - 1);
			history.Add(URL);
			MoveTo(history.Count - 1);
		}

		public void GoBack()
		{
			if (current > 0) {
				MoveTo(current - 1);
			}
		}

		public void GoForward()
		{
			if (current < history.Count - 1) {
				MoveTo(current + 1);
			}
		}

		private void MoveTo(int index)
		{
			current = index;
			Text = history[index];
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, new Point(8, 8), ForeColor);
		}
	}
}

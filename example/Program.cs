using System;
using System.Windows.Forms;
namespace usbla
{
	// Example start: opens the dialog and, when it closes, prints the lines that were on.
	static class Program
	{
		[STAThread]
		static void Main()
		{
			LineSelect select = new LineSelect();
			select.FormClosing += delegate
			{
				// Read before Close disposes the form.
				string on = "";
				for(int i = 0; i < select.Lines.Length; i++)
				{
					if(select.Lines[i].Checked)
						on += " " + i;
				}
				Console.WriteLine("Lines on:" + on);
			};
			Application.Run(select);
		}
	}
}

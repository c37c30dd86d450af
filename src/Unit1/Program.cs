/*
 * Runs the Windows Forms message loop with Form1 as main window.
 */
using System;
using System.Windows.Forms;

namespace Unit1
{
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}
	}
}

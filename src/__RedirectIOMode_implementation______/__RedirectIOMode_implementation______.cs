using System;

namespace __RedirectIOMode_implementation______
{
	/// <summary>
	/// The state of __ReadSignalOISystem: whether the current line has been asked for, and the
	/// last char read.
	/// </summary>
	public static class __RedirectIOMode_implementation______
	{
		public static bool ReadlnSignalSended;
		public static char LastReadSymbol;
		
		/// <summary>
		/// Tells whoever runs the program with redirected input that a line is being asked for.
		/// </summary>
		public static void SendReadlnRequest()
		{
			Console.Out.Write("[readln]");
			Console.Out.Flush();
			ReadlnSignalSended = true;
		}
	}
}

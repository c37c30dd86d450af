namespace Unit1_implementation______
{
	/// <summary>
	/// The dictionary that Form1_Load fills: terms[i] is defined by definitions[i].
	/// </summary>
	public static class Unit1_implementation______
	{
		public static string[] terms;
		public static string[] definitions;
	}
}

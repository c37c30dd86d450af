namespace Unit1_implementation______
{
	public class SearchQuery
	{
		public string search;
		
		public void Initialize() {
			if (string.IsNullOrEmpty(search))
				search = "";
			
		}
		/// <summary>
		/// Plain string ==, so the match is exact and case-sensitive; both sides must be normalized
		/// alike.
		/// </summary>
		public bool Matches(string term)
		{
			string q = term;
			return q == search;
			
		}
		
		public SearchQuery():base()
		{Initialize();
		}
		
	}
}

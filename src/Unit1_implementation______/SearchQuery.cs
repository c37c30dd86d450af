/*
 * Holds the text to look for, with null turned into empty. Matches is the exact, case-sensitive
 * test that FindIndex applies to each term.
 */
namespace Unit1_implementation______
{
	public class SearchQuery
	{
		public string search;
		
		public void Initialize() {
			if (string.IsNullOrEmpty(search))
				search = "";
			
		}
		public bool Matches(string term)
		{
			return term == search;
			
		}
		
		public SearchQuery():base()
		{Initialize();
		}
		
	}
}

// Stand-in for the game's online score list server (a game's server, not rebuilt): keeps the scores posted to it
// while it runs and answers the whole list, best first, one score a line.
using System.Collections.Generic;
using System.Linq;

namespace ScoreServer
{
	public class ScoreListServer
	{
		readonly List<int> scores = new List<int>();

		/// <summary>A post with a "score" field: keeps it, answers the list.</summary>
		public string Post(Dictionary<string, string> fields)
		{
			scores.Add(int.Parse(fields["score"]));
			return string.Join("\n", scores.OrderByDescending(s => s));
		}
	}
}

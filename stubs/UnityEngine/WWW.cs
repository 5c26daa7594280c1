// Stand-in for Unity's WWW and WWWForm: a request goes to the server stand-in the host registered for its address
// (WWW.Serve, for the host only); any other address fails with an error, as with no network.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly Dictionary<string, string> fields = new Dictionary<string, string>();
		public void AddField(string fieldName, int i) => fields[fieldName] = i.ToString();
	}

	/// <summary>Answered when made; a coroutine that yields it goes on in the next frame.</summary>
	public class WWW
	{
		static readonly Dictionary<string, Func<Dictionary<string, string>, string>> servers = new Dictionary<string, Func<Dictionary<string, string>, string>>();
		public readonly string text = "", error;

		/// <summary>For the host: the server stand-in that answers requests to this address (a form's fields in, the answer out).</summary>
		public static void Serve(string url, Func<Dictionary<string, string>, string> server) => servers[url] = server;

		public WWW(string url, WWWForm form)
		{
			if (servers.TryGetValue(url, out var server)) text = server(form.fields);
			else error = "Cannot resolve destination host: " + url;
		}
	}
}

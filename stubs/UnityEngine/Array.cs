// Stand-in for the UnityScript runtime's list, UnityScript.Lang.Array: Add and the indexer.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		readonly List<object> items = new List<object>();
		public void Add(object value) => items.Add(value);
		public object this[int index] { get => items[index]; set => items[index] = value; }
	}
}

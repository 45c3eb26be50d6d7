// Plain stand-in for the iTween animation library, with only what the button script calls. It
// animates nothing, since that needs the engine's frames: Hash builds the table from its pairs, and
// PunchScale prints "PunchScale <button name> <key=value ...>", the keys sorted.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween
{
	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable ();
		for (int i = 0; i < args.Length; i += 2)
			hash.Add (args[i], args[i + 1]);
		return hash;
	}

	public static void PunchScale (GameObject target, Hashtable args)
	{
		string[] pairs = args.Keys.Cast<object> ().Select (key => key + "=" + args[key]).ToArray ();
		Array.Sort (pairs, StringComparer.Ordinal);
		Console.WriteLine ("PunchScale " + target.name + " " + string.Join (" ", pairs));
	}
}

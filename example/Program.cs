// Example start that does the engine's part: dotnet run -- <scene> <score> <high score> <button>...
using UnityEngine;

class Program
{
	static void Main (string[] args)
	{
		Application.LoadLevel (args[0]);
		Onmouse.score = int.Parse (args[1]);
		PlayerPrefs.SetInt ("high", int.Parse (args[2]));
		for (int i = 3; i < args.Length; i++) {
			Onmouse button = new Onmouse { gameObject = { name = args[i] } };
			button.SendMessage ("Start");
			button.SendMessage ("Update");
			button.SendMessage ("OnMouseDown");
		}
	}
}

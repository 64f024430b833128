// The start: it does Unity's part. It loads the scene of game 1 to 4 (1 when none is given) and plays it from typed
// commands, one a line, until the end of input. The save goes to PlayerPrefs.txt in the working directory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	const string Usage = "commands: tap NAME, hold NAME SECONDS, back, wait SECONDS, screen, inspect NAME, set NAME FIELD true|false";
	// each command and how many words it takes
	static readonly Dictionary<string, int> Words = new Dictionary<string, int> {
		{ "tap", 2 }, { "hold", 3 }, { "back", 1 }, { "wait", 2 }, { "screen", 1 }, { "inspect", 2 }, { "set", 4 }
	};

	public static int Main(string[] args)
	{
		int game = 1;
		// A first argument that is not a number from 1 to 4 ends the program with code 1 before
		// any scene is made.
		if (args.Length > 0 && (!int.TryParse(args[0], out game) || game < 1 || game > 4)) {
			Console.Error.WriteLine("usage: dotnet run --project example -- [1-4] (game 1 to 4), then " + Usage);
			return 1;
		}
		GameScene.Load(game);
		// One frame runs every behaviour's Start before the first command is read.
		Host.Frame();
		string line;
		while ((line = Console.ReadLine()) != null) Command(line);
		return 0;
	}

	public static void Command(string line)
	{
		// Runs of spaces are skipped, so a name with a space in it, such as "Main Camera", cannot
		// be given to a command.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		string verb = words[0];
		int count;
		float seconds = 0;
		// The word count must match exactly, and for hold and wait the last word must be an
		// invariant float such as 1.5; tap leaves seconds at 0.
		if (!Words.TryGetValue(verb, out count) || words.Length != count
			|| (verb == "hold" || verb == "wait") && !float.TryParse(words[count - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			Host.Out.WriteLine("unknown command: " + line.Trim() + " (" + Usage + ")");
			return;
		}
		GameObject target = null;
		if (verb != "back" && verb != "wait" && verb != "screen") {
			// When names repeat, the object made first wins.
			target = Host.Scene.FirstOrDefault(o => o.name == words[1]);
			if (target == null) {
				Host.Out.WriteLine("no object named " + words[1]);
				return;
			}
			// Only tap and hold need the target on screen; inspect and set reach objects parked
			// off it.
			if ((verb == "tap" || verb == "hold") && !Host.OnScreen(target)) {
				Host.Out.WriteLine(words[1] + " is off the screen");
				return;
			}
		}
		switch (verb) {
		case "tap":
		case "hold":
			Host.Point(target.transform.position);
			Host.Press();
			Host.Frame();
			// "hold Player 1" holds for the press frame plus Run(1 - 1/30), which rounds to 29, so
			// 30 frames; for tap, Run(-1/30) rounds to -1 and runs none, leaving one held frame.
			Host.Run(seconds - (float)Host.FrameTime);
			Host.Release();
			Host.Frame();
			break;
		case "back":
			Host.Key(KeyCode.Escape);
			Host.Frame();
			break;
		case "wait":
			Host.Run(seconds);
			break;
		case "screen":
			foreach (GameObject o in Host.Scene.Where(o => Host.OnScreen(o) && o.renderer != null)) {
				Material m = o.renderer.material;
				Host.Out.WriteLine(o.name + ": " + Show(m.mainTexture) + " at offset " + m.mainTextureOffset + ", position " + o.transform.position);
			}
			break;
		case "inspect":
			foreach (Component c in target.GetComponents<Component>()) {
				Host.Out.WriteLine(c.GetType().Name + ":");
				// DeclaredOnly lists each component's own public fields, not those it inherits.
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					Host.Out.WriteLine("  " + f.Name + " = " + Show(f.GetValue(c)));
			}
			break;
		case "set":
			Set(target, words[2], words[3]);
			break;
		}
	}

	// ticks or clears a tick box as the inspector does, then plays a frame; the billing's flags are the store's alone
	static void Set(GameObject target, string name, string value)
	{
		FieldInfo field = null;
		// The lambda assigns field for every component it tries, so field ends as the match on the
		// first component with a public instance field of that name, or null when none has one.
		Component owner = target.GetComponents<Component>().FirstOrDefault(c => (field = c.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance)) != null);
		if (target.GetComponent<InAppBilling>() != null)
			Host.Out.WriteLine("the billing's fields are set by the store alone");
		else if (field == null)
			Host.Out.WriteLine(target.name + " has no field " + name);
		else if (field.FieldType != typeof(bool))
			Host.Out.WriteLine(name + " is not a tick box");
		else if (value != "true" && value != "false")
			Host.Out.WriteLine(name + " takes true or false");
		else {
			field.SetValue(owner, value == "true");
			// The frame lets the scripts react to the new value straight away.
			Host.Frame();
		}
	}

	// a value as the inspector shows it
	static string Show(object value)
	{
		// A destroyed UnityEngine object is false through its bool conversion, so it shows as None
		// like a null.
		if (value == null || value is UnityEngine.Object && !(UnityEngine.Object)value) return "None";
		if (value is UnityEngine.Object) return ((UnityEngine.Object)value).name;
		if (value is IList) return "[" + string.Join(", ", ((IList)value).Cast<object>().Select(Show)) + "]";
		// A type without its own ToString is shown as its public fields in braces; Vector3 has
		// one, so it prints as (x, y, z).
		if (value.ToString() == value.GetType().FullName)
			return "{" + string.Join(", ", value.GetType().GetFields().Select(f => f.Name + " = " + Show(f.GetValue(value)))) + "}";
		return Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}

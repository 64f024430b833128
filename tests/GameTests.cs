using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example's scene through the stand-in engine's frames and input, with its own prefs file.
public class GameTests : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
	readonly StringWriter output = new StringWriter();
	TapManager tap;

	void Start(int game)
	{
		PlayerPrefs.path = prefs;
		Host.Out = output;
		GameScene.Load(game);
		tap = GameObject.Find("_TapManager").GetComponent<TapManager>();
	}

	public void Dispose()
	{
		Host.Clear();
		File.Delete(prefs);
	}

	[Fact]
	public void TapTheBoss()
	{
		Start(1);
		Host.Run(0.2f);
		Program.Command("tap Player");
		Assert.Equal(299, tap.hoit);
		Assert.Equal(1, tap.Count);
		Assert.Contains("G1hoit=299", File.ReadAllLines(prefs));
	}
}

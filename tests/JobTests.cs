/*
 * Drives Program.Main with scripted standard input and checks the time-stamped lines that the stub
 * engine prints. Play resets the engine with a scene load, swaps the console for string readers
 * and writers, and returns what was printed. Level1Cleared seeds a saved flag, plays the input
 * plus a second of frames, and reads the flag back.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each case plays the start as a player does, after a scene load that clears what the last case left.
public class JobTests {

	const string AllEnemiesDestroyed = "destroy enemy1\ndestroy enemy2\ndestroy enemy3\ndestroy enemy4\n";

	static string Play (string input) {
		// This is called before the console is swapped, so its own LoadLevel line goes to the
		// previous writer and not into the returned output.
		Application.LoadLevel(2);
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(input));
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void IntroHandsOverToThePlayerAt13Seconds () {
		Assert.Equal("0s SetActive Cam3 True\n0s SetActive vehcalsEnemy True\n0s SetActive Cam1 False\n0s SetActive Cam2 False\n"
			+ "0s SetActive ArmyEnemy False\n0s SetActive Player False\n3s SetActive Cam2 True\n3s SetActive Cam3 False\n"
			+ "6s SetActive Cam1 True\n6s SetActive Cam2 False\n13s SetActive vehcalsEnemy False\n"
			+ "13s SetActive Player True\n13s SetActive ArmyEnemy True\n", Play("wait 14\n"));
	}

	[Fact]
	public void MenuButtons () {
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer", Play("menu more\n"));
		Assert.EndsWith("0.125s ShowInterstitial interstitial-unit\n0.125s LoadLevel 4\n", Play("wait 0.125\nmenu startMission\n"));
		Assert.Equal("0s LoadLevel 4\n", Play("menu startMission\n"));
		Assert.Equal(4, Application.loadedLevel);
		Assert.Equal("0s Quit\n", Play("menu exit\n"));
	}

	static string Level1Cleared (string input) {
		Play("pref level1cleared no\n" + input + "wait 1\n");
		return PlayerPrefs.GetString("level1cleared");
	}

	[Fact]
	public void LevelCompleteShowsOnlyOnceEveryEnemyIsGone () {
		Assert.Equal("no", Level1Cleared("destroy enemy1\ndestroy enemy2\ndestroy enemy3\n"));
		Assert.Equal("no", Level1Cleared("destroy EnemyHeliParent\n" + AllEnemiesDestroyed));
		Assert.Equal("true", Level1Cleared(AllEnemiesDestroyed));
	}

	[Fact]
	public void LevelCompleteButtons () {
		// No wait runs before the clicks, so every line is stamped 0s. The case below, with a
		// lowercase true, expects no PlayOneShot.
		Assert.EndsWith("0s PlayOneShot buttonClick\n0s LoadLevel 2\n", Play("pref SoundOn True\n" + AllEnemiesDestroyed + "click 300 400\n"));
		var menu = Play("pref SoundOn true\n" + AllEnemiesDestroyed + "click 600 400\n");
		Assert.EndsWith("0s LoadLevel 0\n", menu);
		Assert.DoesNotContain("PlayOneShot", menu);
		Assert.EndsWith("0s StartActivityIndicator\n0s ShowInterstitial interstitial-unit\n0s LoadLevel 3\n",
			Play("pref SoundOn False\n" + AllEnemiesDestroyed + "click 900 400\n"));
	}
}

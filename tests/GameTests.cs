/*
 * Drives Game through Program.start and reads the result through Game.getGUI. The tests check what
 * Start builds, that getGUI fails before Start, and how updateTextColor picks text colours from
 * the cameraFollow flag of the network component.
 */
using UnityEngine;
using System;
using System.Reflection;
using Xunit;

// Game's singleton is shared: every test that runs Start stays in this class
public class GameTests {
	// the start as the example does it, with "pilli" left out of the scene
	static Game start() {
		// The range [..7] takes indices 0 to 6. Index 1 of sfx holds the object named lamy, so
		// slot 0 stays empty, and slot 8 is null with pilli missing from the scene.
		return Program.start(Program.sounds[..7]);
	}

	[Fact]
	public void startBuildsTheGame() {
		Game game = start();
		Game.GameGUI gg = Game.getGUI();
		Assert.Equal("--:--", gg.gd.clock.text);
		Assert.Equal("0-0", gg.gd.score.text);
		Assert.Equal("ping", gg.gd.ping.text);

		Material rink = gg.rink.GetComponent<MeshRenderer>().material;
		Assert.Equal(new Vector3(0, -0.5f, 0), gg.rink.transform.position);
		Assert.Equal(new Vector3(85, 1, 50), gg.rink.transform.localScale);
		// Assert.Same compares references, so the rink must carry the very texture object held in
		// pix_rink.
		Assert.Same(game.pix_rink, rink.mainTexture);
		Assert.Equal("Diffuse", rink.shader.name);
		Assert.Equal(new Vector3(0, 180, 0), gg.goal1.transform.eulerAngles);
		Assert.Equal("Transparent/Diffuse", gg.logo.GetComponent<MeshRenderer>().material.shader.name);

		GameObject shadow = gg.pucksystem.GetComponent<KiekkoPhysics>().shadow;
		Assert.Equal("puck shadow", shadow.name);
		GameObject[] parts = { gg.puck, gg.puckhl, shadow };
		Material[] mats = { game.mat_puck, game.mat_indicator, game.mat_shadow };
		for(int i = 0; i < parts.Length; i++) {
			Assert.Same(gg.pucksystem.transform, parts[i].transform.parent);
			Assert.Same(mats[i], parts[i].GetComponent<MeshRenderer>().material);
			// This fails if a part keeps a Collider, such as the one this stub's CreatePrimitive
			// adds.
			Assert.Null(parts[i].GetComponent<Collider>());
		}

		Assert.Equal(25, gg.toolbar.height);
		Assert.False(gg.mainmenu.enabled);
		Assert.False(gg.roomlobby.gameObject.activeSelf);
		Assert.True(gg.settings.enabled);
		Assert.Same(game.GetComponent<KiekkoNet>(), gg.net);
		Assert.Null(gg.sfx[0]);
		Assert.Equal("lamy", gg.sfx[1].name);
		Assert.Null(gg.sfx[8]);
	}

	[Fact]
	public void getGUIThrowsUntilStart() {
		// Clears the private static GUI field so that a Start run by an earlier test cannot make
		// getGUI succeed.
		typeof(Game).GetField("gg", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		// Assert.Throws<Exception> passes only for that exact type, not for a subclass.
		Assert.Equal("GameGUI not initialized yet!", Assert.Throws<Exception>(() => Game.getGUI()).Message);
		start();
		Assert.NotNull(Game.getGUI().rink);
	}

	[Fact]
	public void updateTextColorFollowsTheCamera() {
		start();
		Game.GameDisplay gd = Game.getGUI().gd;
		GUIText[] texts = { gd.clock, gd.score, gd.tn1, gd.tn2 };
		Game.getGUI().net.cameraFollow = true;
		Game.updateTextColor();
		Assert.All(texts, t => Assert.Equal(new Color(0, 0, 0, 0.5f), t.material.color));
		Game.getGUI().net.cameraFollow = false;
		Game.updateTextColor();
		Assert.All(texts, t => Assert.Equal(new Color(1, 1, 1, 0.5f), t.material.color));
	}
}

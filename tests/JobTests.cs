/*
 * Checks each script's job against the engine's static state, driving the script directly rather
 * than through Engine. The constructor resets Application before every test. Frame repeats one
 * step of Engine's loop, without the coroutine. The splash tests step the Start coroutine by hand
 * instead of waiting for time to pass.
 */
using System;
using System.Collections;
using UnityEngine;
using Xunit;

// One class: the stand-in's state is static, and xunit runs one class's tests one after another.
public class JobTests {

	public JobTests () {
		// Without this reset, a level loaded by an earlier test would fail the splash test's Null
		// check.
		Application.loadedLevelName = null;
		Application.hasQuit = false;
	}

	/// <summary>
	/// Sets deltaTime before Update, as Engine does. OnGUI runs last, so the asserted GUI.color.a
	/// is this frame's.
	/// </summary>
	static void Frame (Fades fades, float deltaTime) {
		Time.deltaTime = deltaTime;
		fades.Update();
		fades.OnGUI();
	}

	[Theory]
	[InlineData(typeof(TerreoLevelButton), "Planta Terreo")]
	[InlineData(typeof(Tipo1LevelButton), "Planta Tipo 1")]
	[InlineData(typeof(Tipo2LevelButton), "Planta Tipo 2")]
	[InlineData(typeof(Tipo3LevelButton), "Planta Tipo 3")]
	[InlineData(typeof(Tipo4LevelButton), "Planta Tipo 4")]
	[InlineData(typeof(Tipo5LevelButton), "Planta Tipo 5")]
	[InlineData(typeof(CoberturaLevelButton), "Planta Cobertura")]
	public void FloorButtonClickLoadsItsFloor (Type button, string level) {
		button.GetMethod("OnMouseDown").Invoke(Activator.CreateInstance(button), null);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void TrocaCenaClickLoadsTheSceneInCena () {
		new TrocaCena { cena = "Sala de Estar" }.OnMouseDown();
		Assert.Equal("Sala de Estar", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(DelayedTela02Loader), 3, "2 - Tela 02")]
	[InlineData(typeof(DelayedTipo1Loader), 4, "3 - Planta Tipo 1")]
	public void SplashWaitsThenLoadsOnlyAfterItsWait (Type loader, float seconds, string level) {
		// The first MoveNext runs up to the wait without loading. The second runs past it, as
		// Engine does once t reaches wake, and must load and then end.
		var start = (IEnumerator)loader.GetMethod("Start").Invoke(Activator.CreateInstance(loader), null);
		Assert.True(start.MoveNext());
		Assert.Equal(seconds, ((WaitForSeconds)start.Current).seconds);
		Assert.Null(Application.loadedLevelName);
		Assert.False(start.MoveNext());
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void FadeInFallsFromOpaqueAndEndsOnlyPastTempoFade () {
		var fades = new Fades { TexturaFade = new Texture2D() };
		fades.Start();
		// A further 1.5 s makes 2 s in all and still leaves FadeIn set. Only the next 0.25 s ends
		// it.
		Frame(fades, 0.5f);
		Assert.Equal(0.75f, GUI.color.a);
		Frame(fades, 1.5f);
		Assert.True(fades.FadeIn);
		Frame(fades, 0.25f);
		Assert.False(fades.FadeIn);
		Assert.Equal(0, fades.Tempo);
		// No fade runs now: Update leaves Tempo alone.
		Frame(fades, 0.25f);
		Assert.Equal(0, fades.Tempo);
		Assert.False(Application.hasQuit);
	}

	[Fact]
	public void FadeOutRisesAndQuitsOnlyOnceItHasEnded () {
		var fades = new Fades { TexturaFade = new Texture2D() };
		fades.Start();
		// Setting the flags after Start runs only the fade-out. Its 0.25 alpha is the fade-in's
		// 0.75 turned round.
		fades.FadeIn = false;
		fades.FadeOut = true;
		Frame(fades, 0.5f);
		Assert.Equal(0.25f, GUI.color.a);
		Frame(fades, 1.5f);
		Assert.False(Application.hasQuit);
		Frame(fades, 0.25f);
		Assert.True(Application.hasQuit);
		Assert.False(fades.FadeOut);
	}
}

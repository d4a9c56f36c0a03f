/*
 * Draws TexturaFade over the whole screen, going from opaque to clear over TempoFade seconds after
 * start; setting FadeOut runs the reverse and then quits the application. Both fades share Tempo,
 * which Update advances while either flag is on.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Fades : MonoBehaviour {

	public bool FadeIn;
	public bool FadeOut;
	public float Tempo;
	public float TempoFade = 2;
	public Texture2D TexturaFade;

	public Fades () {}
	
	public void Start () {
		FadeIn = true;
		FadeOut = false;
		Tempo = 0;
	}
	
	public void Update () {
		if (FadeIn || FadeOut) {
			Tempo += Time.deltaTime;
		}
	}
	
	public void OnGUI () {
		if (FadeIn) {
			// Example: with TempoFade 2 and Tempo 0.5, alpha is 0.75.
			float alpha = 1 - Tempo / TempoFade;
			Color color = GUI.color;
			color.a = alpha;
			GUI.color = color;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), TexturaFade);
			if (Tempo > TempoFade) {
				// Resetting Tempo here lets a later fade-out start from zero.
				Tempo = 0;
				FadeIn = false;
			}
		}
		if (FadeOut) {
			float alpha = Tempo / TempoFade;
			Color color = GUI.color;
			color.a = alpha;
			GUI.color = color;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), TexturaFade);
			if (Tempo > TempoFade) {
				Tempo = 0;
				FadeOut = false;
				Application.Quit();
			}
		}
	}
	
	public void Main () {}
}

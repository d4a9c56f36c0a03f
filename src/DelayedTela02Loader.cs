/*
 * Three seconds after this component starts, it loads the scene "2 - Tela 02".
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class DelayedTela02Loader : MonoBehaviour {

	public DelayedTela02Loader () {}

	public IEnumerator Start() {
		// Start runs as a coroutine, so this wait pauses only this method.
		yield return new WaitForSeconds(3);
		Application.LoadLevel("2 - Tela 02");
	}
	
	public void Update () {}
	
	public void Main () {}
}

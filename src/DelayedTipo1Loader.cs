/*
 * Four seconds after this component starts, it loads the scene "3 - Planta Tipo 1".
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class DelayedTipo1Loader : MonoBehaviour {

	public DelayedTipo1Loader () {}

	public IEnumerator Start() {
		// Start runs as a coroutine, so this wait does not block other frames.
		yield return new WaitForSeconds(4);
		Application.LoadLevel("3 - Planta Tipo 1");
	}
	
	public void Update () {}
	
	public void Main () {}
}

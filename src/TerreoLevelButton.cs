/*
 * Clicking this object's collider loads the scene "Planta Terreo", replacing the current scene.
 */
using System;
using UnityEngine;

[Serializable]
public class TerreoLevelButton : MonoBehaviour {

	public TerreoLevelButton () {}
	
	public void Update () {}
	
	public void OnMouseDown () {
		Application.LoadLevel("Planta Terreo");
	}
	
	public void Main () {}
}

/*
 * Clicking this object's collider loads the scene "Planta Tipo 1", replacing the current scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Tipo1LevelButton : MonoBehaviour {

	public Tipo1LevelButton () {}
	
	public void Update () {}
	
	public void OnMouseDown () {
		Application.LoadLevel("Planta Tipo 1");
	}
	
	public void Main () {}
}

/*
 * Clicking this object's collider loads the scene "Planta Tipo 2", replacing the current scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Tipo2LevelButton : MonoBehaviour {

	public Tipo2LevelButton () {}
	
	public void Update () {}
	
	public void OnMouseDown () {
		Application.LoadLevel("Planta Tipo 2");
	}
	
	public void Main () {}
}

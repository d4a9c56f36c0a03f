/*
 * Clicking this object's collider loads the scene "Planta Cobertura", replacing the current scene.
 */
using System;
using UnityEngine;

[Serializable]
public class CoberturaLevelButton : MonoBehaviour {

	public CoberturaLevelButton () {}
	
	public void Update () {}
	
	public void OnMouseDown () {
		Application.LoadLevel("Planta Cobertura");
	}
	
	public void Main () {}
}

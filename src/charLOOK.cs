/*
 * At start, gives TargetRenderer one of three materials chosen by the static char1.which_character
 * (1 to 3); any other value keeps the material it already has.
 */
using UnityEngine;

[System.Serializable]
public class charLOOK : MonoBehaviour
{public GameObject TargetRenderer;public Material CharacterMaterial1;public Material CharacterMaterial2;public Material CharacterMaterial3;
 public void  Start (){

int selectedCharacter = char1.which_character;
if(selectedCharacter == 1)
{
	TargetRenderer.renderer.material = CharacterMaterial1;
}
else if (selectedCharacter == 2)
{
	TargetRenderer.renderer.material = CharacterMaterial2;
}
else if(selectedCharacter == 3)
{
	TargetRenderer.renderer.material = CharacterMaterial3;
}
 }
 
 public void  Update (){

 }

}

/*
 * At start, sets TargetGui's GUITexture to one of three textures chosen by the static
 * char1.which_character (1 to 3); any other value leaves the texture as it was.
 */
using UnityEngine;

[System.Serializable]
public class charGUI : MonoBehaviour
{public GameObject TargetGui;public Texture CharacterTexture1;public Texture CharacterTexture2;public Texture CharacterTexture3;
 public void  Start (){
int selectedCharacter = char1.which_character;
if(selectedCharacter == 1)
{
	TargetGui.guiTexture.texture = CharacterTexture1;
}
else if(selectedCharacter == 2)
{
TargetGui.guiTexture.texture = CharacterTexture2;
}
else if(selectedCharacter == 3)
{
TargetGui.guiTexture.texture = CharacterTexture3;
}
 }
 
 public void  Update (){

 }

}

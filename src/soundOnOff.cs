/*
 * Each click flips IsSoundOff between 0 and 1, sets the static OnOff to the opposite value, swaps
 * the button sprite and sets audio_menager's active state to match IsSoundOff.
 */
using UnityEngine;

[System.Serializable]
public class soundOnOff : MonoBehaviour
{public GameObject audio_menager;
public UnityEngine.UI.Button button;public Sprite SpriteSoundOn;public Sprite SpriteSoundOff; [System.NonSerialized]
 public static int OnOff;
public int IsSoundOff;
 public void  Start (){
 IsSoundOff = 0;
 OnOff = 1;
 }
 
 public void  Update (){

 }
 

 
	public void OnMouseDown () {
if(IsSoundOff == 0)
{
OnOff = 0;
IsSoundOff = 1;
button.image.sprite = SpriteSoundOff;
audio_menager.SetActive(true);
}else
{
OnOff = 1;
IsSoundOff = 0;
button.image.sprite = SpriteSoundOn;
audio_menager.SetActive(false);
}
	}
}

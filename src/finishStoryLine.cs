/*
 * Plays the closing cutscene once startFinishStory sets finish_story_play to 1. A timer advances
 * each frame, and at fixed times subtitles change, sounds turn on, the camera shakes and an
 * explosion appears. Past 52.8 seconds it loads the "The end" scene.
 */
using UnityEngine;

[System.Serializable]
public class finishStoryLine : MonoBehaviour
{

public GameObject character;public GameObject content;public GameObject camera_;public GameObject platform;public GameObject explostion;public GameObject intense_sound;public GameObject explosion;public GameObject laught;public GameObject wc;
 /// <summary>
 /// passed_time_ is static, so every instance shares it, and only Start resets it.
 /// </summary>
 [System.NonSerialized]
 public static float passed_time_;
 public void  Start (){
passed_time_ = 0;
 }
 
 public void  Update (){
if(startFinishStory.finish_story_play == 1)
{
passed_time_ += Time.deltaTime;
// The checks are not exclusive. Each frame, every threshold already passed writes in turn, so the
// last one wins the text. At 12 seconds, for example, the 0.5, 4, 6 and 10 blocks all run and the
// 10-second line is shown. Earlier SetActive calls also repeat each frame.
if(passed_time_ > 0.5f)
{
intense_sound.SetActive(true);
wc.SetActive(true);
character.guiText.text = "Lady Sophie :";
content.guiText.text = "Pic, you finally got here, save me my love!";
}
if(passed_time_ > 4)
{
character.guiText.text = "Reg'ret wu Eve :";
content.guiText.text = "Silence!";
}
if(passed_time_ > 6)
{
character.guiText.text = "Reg'ret wu Eve :";
content.guiText.text = "I have been expecting you Pic";
}
if(passed_time_ > 10)
{
character.guiText.text = "Reg'ret wu Eve :";
content.guiText.text = "any trouble you had on your way over here ?!";
}
if(passed_time_ > 14)
{
laught.SetActive(true);
character.guiText.text = "Reg'ret wu Eve :";
content.guiText.text = "HAHA-HAHA!";
}
if(passed_time_ > 16)
{
character.guiText.text = "Pic :";
content.guiText.text = "Enough talking, set her free you ugly creature!";
}
if(passed_time_ > 20)
{
character.guiText.text = "Reg'ret wu Eve :";
content.guiText.text = "Don't think so Pic ...";
}
if(passed_time_ > 23)
{
character.guiText.text = "Reg'ret wu Eve :";
content.guiText.text = "what I got on my mind is bringing you destruction! ";
}
if(passed_time_ > 27)
{
character.guiText.text = "Pic :";
content.guiText.text = "There's nothing you can do to hurt me, \nyou already took the most precious thing from me! ";
}
if(passed_time_ > 33)
{
character.guiText.text = "Reg'ret wu Eve :";

content.guiText.text = "Well yea, you got that right Pic ':C \nBut now wait for the grand final!";
}
if(passed_time_ > 39)
{
character.guiText.text = "Reg'ret wu Eve :";
content.guiText.text = "Guards, prepare the BOMB! ";
}
if(passed_time_ > 40.5f)
{
// Play is called on every frame after 40.5 seconds, not just once.
camera_.animation.Play("shake camera");


}
if(passed_time_ > 43)
{
character.guiText.text = "Lady Sophie :";
content.guiText.text = "Don't do it Reg, please don't! ";
}
if(passed_time_ > 46)
{
character.guiText.text = "Reg'ret wu Eve :";
content.guiText.text = "See you in hell Pic!";
}
if(passed_time_ > 48.5f)
{
character.guiText.text = "Pic :";
content.guiText.text = "Wait, what's this ?!";
}
// The explosion shows and the platform hides about 2.8 seconds before the next scene loads.
if(passed_time_ > 50)
{
 explosion.SetActive(true);
platform.SetActive(false);
explostion.SetActive(true);
}
if(passed_time_ > 52.8f)
{
Application.LoadLevel("The end");
}

}


 }
 
 }

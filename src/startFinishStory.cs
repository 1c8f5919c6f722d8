/*
 * When the object named "character" hits this, switches to cutscene mode. It hides the gameplay
 * UI, the day/night cycle and the main audio, changes cameras and turns off the character's
 * health_controller. It then sets finish_story_play to 1, which finishStoryLine checks each frame
 * to start its timeline.
 */
using UnityEngine;

[System.Serializable]
public class startFinishStory : MonoBehaviour
{
[System.NonSerialized]
 public static int finish_story_play;public GameObject ui_elements;public GameObject dayAndNight;public GameObject character;public GameObject main_camera;public GameObject zoomed_camera;public GameObject subtitles;public GameObject main_audio_object;
 public void  Start (){
finish_story_play = 0;
 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "character")
 {
ui_elements.SetActive(false);
subtitles.SetActive(true);
dayAndNight.SetActive(false);
main_camera.SetActive(true);
zoomed_camera.SetActive(false);
character.GetComponent<health_controller>().enabled = false;
finish_story_play = 1;
main_audio_object.SetActive(false);
 }
}
}

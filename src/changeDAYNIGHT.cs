/*
 * Runs a repeating day/night cycle of about 60 seconds per phase, showing a countdown, dimming a
 * light and spawning a zombie behind the player as night begins. DayPhase 0 is day and 1 is night;
 * each phase counts down its own timer and flips DayPhase when it drops under 1. Both checks run
 * in the same frame, so the switch to night takes effect at once. The static ZOMBIES_ACTIVE flag
 * gates zombieMovment.
 */
using UnityEngine;

[System.Serializable]
public class changeDAYNIGHT : MonoBehaviour
{ [System.NonSerialized]
 public static float day_night_1;
 [System.NonSerialized]
 public static float day_night_2;public GameObject lights_;public UnityEngine.UI.Text display_time;[System.NonSerialized]
 public static float zombieGUITimer;public GameObject zombie_GUI;public GameObject zombie_1;public GameObject character_get;public float SpawnX;public float SpawnY;public float SpawnZ;public int controller;public int controller2;public int FirstCounter;public int SecondCounter;public int day_nightINT_1;public int day_nightINT_2;public int DayPhase;public int once;
[System.NonSerialized]
 public static int ZOMBIES_ACTIVE;
 public void  Start (){
DayPhase = 0;
day_night_1 = 60;
day_night_2 = 60;
day_nightINT_1 = 0;
day_nightINT_2 = 0;
 }
 
 public void  Update (){
if(DayPhase ==0)
{
day_night_1 -= Time.deltaTime;
day_nightINT_1 = Mathf.RoundToInt(day_night_1);
display_time.text = "Night comes in " + " " + day_nightINT_1 + "";
lights_.light.intensity = 0.5f;
ZOMBIES_ACTIVE = 0;
zombie_1.SetActive(false);
// The phase ends under 1 rather than 0, so the last count shown is 1: for example, 0.9 still
// rounds to 1 in the text above.
if(day_night_1 < 1)
{
day_night_1 = 60;
DayPhase = 1;
// once lets the spawn block below run a single time per night, and it is set again at each dusk.
once = 1;
zombieGUITimer = 0;
}
}
if(DayPhase == 1)
{
day_night_2 -= Time.deltaTime;
// zombieGUITimer restarts as each night begins, so the warning shows for each night's first 2
// seconds.
zombieGUITimer += Time.deltaTime;
day_nightINT_2 = Mathf.RoundToInt(day_night_2);
display_time.text = "Day light comes in " + " " + day_nightINT_2 + "";
lights_.light.intensity = 0.3f;
if(once == 1)
{
once = 0;
SpawnX = character_get.transform.position.x;
SpawnY = character_get.transform.position.y;
SpawnZ = character_get.transform.position.z;
Vector3 zombiePosition = zombie_1.transform.position;
zombiePosition.x = SpawnX;
zombiePosition.y = SpawnY;
// The zombie is placed at the player's x and y but 4 units lower in z, the axis the player
// controllers move along.
zombiePosition.z = SpawnZ - 4;
zombie_1.transform.position = zombiePosition;
zombie_GUI.SetActive(true);
ZOMBIES_ACTIVE = 1;
zombie_1.SetActive(true);

}
if(zombieGUITimer > 2)
{
zombie_GUI.SetActive(false);
}
if(day_night_2 < 1)
{
day_night_2 = 60;
DayPhase = 0;
}
}

 }
 

 
	
}

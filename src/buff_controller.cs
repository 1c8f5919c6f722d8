/*
 * Shows up to three active buffs in three UI slots. Each frame, Update runs five per-buff methods
 * in a fixed order. Each method claims the lowest free slot through checkForFreeSpace when its
 * buff turns on and gives the slot back when the buff ends. Speed and brick_braker are timed from
 * inventory_logic flags and clear those flags themselves, while slow_movment, lower_jump and
 * char_is_happy follow static flags and release their slot once the flag is back at 0. Each
 * *_available int marks its slot as free (1) or taken (0).
 */
using UnityEngine;
using UnityEngine.UI;

public class buff_controller : MonoBehaviour {
	public Image buff_1;
	public Image buff_2;
	public Image buff_3;
	public int buff_1_available;
	public int buff_2_available;
	public int buff_3_available;
	/// <summary>
	/// Static so other scripts can switch the buff. This class sets it to 0 in Start and otherwise
	/// only reads it, releasing the slot when it reads 0 again.
	/// </summary>
	public static int slow_movment;
	/// <summary>
	/// Latch set once the buff has been given a slot, so a flag that stays at 1 across frames
	/// claims a slot only once.
	/// </summary>
	public int slow_movment_in_stock;
	public Sprite slow_movment_sprite;
	public Sprite slow_movment_sprite_empty;
	public int slow_movment_buff_pos;
	public static int lower_jump;
	public int lower_jump_in_stock;
	public Sprite lower_jump_sprite;
	public Sprite lower_jump_sprite_empty;
	public int lower_jump_buff_pos;
	
	public static int char_is_happy;
	public int char_is_happy_in_stock;
	public Sprite char_is_happy_sprite;
	public Sprite char_is_happy_sprite_empty;
	public int char_is_happy_buff_pos;
	
	/// <summary>
	/// Seconds the brick_braker buff has been running; it goes back to 0 when it reaches 15.
	/// </summary>
	public float brick_braker_time;
	public int brick_braker_in_stock;
	public Sprite brick_braker_have;
	public Sprite brick_braker_empty;
	public int brick_braker_buff_pos;
	
	public float speed_time;
	public int speed_in_stock;
	public Sprite speed_have;
	public Sprite speed_empty;
	public int speed_buff_pos;
	
	void Start ()
	{
		// All three slots start free and show speed_empty, whichever buff later uses them.
		buff_1_available = 1;
		buff_1.sprite = speed_empty;
		buff_2_available = 1;
		buff_2.sprite = speed_empty;
		buff_3_available = 1;
		buff_3.sprite = speed_empty;
		
		slow_movment = 0;
		slow_movment_in_stock = 0;
		lower_jump = 0;
		lower_jump_in_stock = 0;
		
		char_is_happy = 0;
		char_is_happy_in_stock = 0;
		
		brick_braker_time = 0;
		brick_braker_in_stock = 0;
		
		speed_time = 0;
		speed_in_stock = 0;
	}
	
	void Update () {
		// The call order decides which buff gets which slot when several start in the same frame:
		// slow_movment is checked first, so it takes the lowest free slot.
		slow_movment_f ();
		lower_jump_f ();
		char_is_happy_f ();
		brick_braker_f ();
		speed_f ();
	}
	public void speed_f ()
	{
		// Both conditions are needed: speed_active stays 1 for the whole buff, and without the
		// in_stock check every frame would take another slot.
		if (inventory_logic.speed_active == 1 && speed_in_stock == 0) {
			speed_in_stock = 1;
			// With all three slots taken, free_slot is 0 and no case matches, so the buff shows in
			// no slot and frees none when it ends, while its timer still runs.
			int free_slot = checkForFreeSpace();
			speed_buff_pos = free_slot;
			switch (free_slot) {
			case 1:
				buff_1.sprite = speed_have;
				buff_1_available = 0;
				break;
			case 2:
				buff_2.sprite = speed_have;
				buff_2_available = 0;
				break;
			case 3:
				buff_3.sprite = speed_have;
				buff_3_available = 0;
				break;
			}
		}
		if (speed_in_stock == 1) {
			speed_time += Time.deltaTime;
			// At 10 s the flag is cleared so the buff can be picked up again; at 60 frames per
			// second this takes about 600 frames. The slot goes back to the empty speed sprite.
			if (speed_time >= 10) {
				inventory_logic.speed_active = 0;
				speed_time = 0;
				speed_in_stock = 0;
				switch (speed_buff_pos) {
				case 1:
					buff_1.sprite = speed_empty;
					buff_1_available = 1;
					speed_buff_pos = 1;
					break;
				case 2:
					buff_2.sprite = speed_empty;
					buff_2_available = 1;
					speed_buff_pos = 2;
					break;
				case 3:
					buff_3.sprite = speed_empty;
					buff_3_available = 1;
					speed_buff_pos = 3;
					break;
				}
			}
		}
	}
	public void brick_braker_f ()
	{
		if (inventory_logic.brick_braker_active == 1 && brick_braker_in_stock == 0) {
			brick_braker_in_stock = 1;
			int free_slot = checkForFreeSpace();
			brick_braker_buff_pos = free_slot;
			switch (free_slot) {
			case 1:
				buff_1.sprite = brick_braker_have;
				buff_1_available = 0;
				break;
			case 2:
				buff_2.sprite = brick_braker_have;
				buff_2_available = 0;
				break;
			case 3:
				buff_3.sprite = brick_braker_have;
				buff_3_available = 0;
				break;
			}
		}
		if (brick_braker_in_stock == 1) {
			brick_braker_time += Time.deltaTime;
			// Same release as speed, but after 15 s, and the freed slot shows brick_braker_empty.
			if (brick_braker_time >= 15) {
				inventory_logic.brick_braker_active = 0;
				brick_braker_time = 0;
				brick_braker_in_stock = 0;
				switch (brick_braker_buff_pos) {
				case 1:
					buff_1.sprite = brick_braker_empty;
					buff_1_available = 1;
					brick_braker_buff_pos = 1;
					break;
				case 2:
					buff_2.sprite = brick_braker_empty;
					buff_2_available = 1;
					brick_braker_buff_pos = 2;
					break;
				case 3:
					buff_3.sprite = brick_braker_empty;
					buff_3_available = 1;
					brick_braker_buff_pos = 3;
					break;
				}
			}
		}
	}
	public void char_is_happy_f ()
	{
		if (char_is_happy == 1 && char_is_happy_in_stock == 0) {
			char_is_happy_in_stock = 1;
			int free_slot = checkForFreeSpace();
			char_is_happy_buff_pos = free_slot;
			switch (free_slot) {
			case 1:
				buff_1.sprite = char_is_happy_sprite;
				buff_1_available = 0;
				break;
			case 2:
				buff_2.sprite = char_is_happy_sprite;
				buff_2_available = 0;
				break;
			case 3:
				buff_3.sprite = char_is_happy_sprite;
				buff_3_available = 0;
				break;
			}
		}
		// Runs once when the static flag drops back to 0, freeing the slot recorded at claim time
		// even if other buffs came and went since.
		if (char_is_happy == 0 && char_is_happy_in_stock == 1) {
			char_is_happy_in_stock = 0;
			switch (char_is_happy_buff_pos) {
			case 1:
				buff_1.sprite = char_is_happy_sprite_empty;
				buff_1_available = 1;
				break;
			case 2:
				buff_2.sprite = char_is_happy_sprite_empty;
				buff_2_available = 1;
				break;
			case 3:
				buff_3.sprite = char_is_happy_sprite_empty;
				buff_3_available = 1;
				break;
			}
		}
	}
	public void lower_jump_f ()
	{
		if (lower_jump == 1 && lower_jump_in_stock == 0){
			lower_jump_in_stock = 1;
			int free_slot = checkForFreeSpace();
			lower_jump_buff_pos = free_slot;
			switch (free_slot) {
			case 1:
				buff_1.sprite = lower_jump_sprite;
				buff_1_available = 0;
				break;
			case 2:
				buff_2.sprite = lower_jump_sprite;
				buff_2_available = 0;
				break;
			case 3:
				buff_3.sprite = lower_jump_sprite;
				buff_3_available = 0;
				break;
			}
		}
		if (lower_jump == 0 && lower_jump_in_stock == 1){
			lower_jump_in_stock = 0;
			switch (lower_jump_buff_pos) {
			case 1:
				buff_1.sprite = lower_jump_sprite_empty;
				buff_1_available = 1;
				break;
			case 2:
				buff_2.sprite = lower_jump_sprite_empty;
				buff_2_available = 1;
				break;
			case 3:
				buff_3.sprite = lower_jump_sprite_empty;
				buff_3_available = 1;
				break;
			}
		}
	}
	public void slow_movment_f ()
	{
		if (slow_movment == 1 && slow_movment_in_stock == 0) {
			slow_movment_in_stock = 1;
			int free_slot = checkForFreeSpace();
			slow_movment_buff_pos = free_slot;
			switch (free_slot) {
			case 1:
				buff_1.sprite = slow_movment_sprite;
				buff_1_available = 0;
				break;
			case 2:
				buff_2.sprite = slow_movment_sprite;
				buff_2_available = 0;
				break;
			case 3:
				buff_3.sprite = slow_movment_sprite;
				buff_3_available = 0;
				break;
			}
		}
		if (slow_movment == 0 && slow_movment_in_stock == 1) {
			slow_movment_in_stock = 0;
			switch (slow_movment_buff_pos) {
			case 1:
				buff_1.sprite = slow_movment_sprite_empty;
				buff_1_available = 1;
				break;
			case 2:
				buff_2.sprite = slow_movment_sprite_empty;
				buff_2_available = 1;
				break;
			case 3:
				buff_3.sprite = slow_movment_sprite_empty;
				buff_3_available = 1;
				break;
			}
		}
	}
	/// <summary>
	/// Returns the lowest free slot number from 1 to 3, or 0 if all are taken. For example, with
	/// slot 1 taken and slots 2 and 3 free it returns 2.
	/// </summary>
	public int checkForFreeSpace ()
	{
		if (buff_1_available == 1) {
			return 1;
		} 
		else if (buff_2_available == 1) {
			return 2;
		}
		else if (buff_3_available == 1) {
			return 3;
		}
		else {
			return 0;
		}
	}
}

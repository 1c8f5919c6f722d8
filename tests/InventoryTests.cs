/*
 * Checks inventory_logic on an object named character; Character builds a fresh game and runs one
 * frame so its Start has run. A touch from an object named like apple_object picks it up: the
 * object is destroyed, and the static count, its text and the button sprite change. Invoking a
 * button's onClick uses one item. The other tests cover the speed and brick-breaker powers,
 * dropping weights on two slots to open a gate, and opening the inventory over the pause.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class InventoryTests
{
	static inventory_logic Character()
	{
		Build.NewGame();
		inventory_logic inventory = Build.Script<inventory_logic>("character");
		Frame(0.1f);
		return inventory;
	}

	[Fact]
	public void FoodIsPickedUpAndEatenForHealth()
	{
		inventory_logic inventory = Character();
		GameObject apple = new GameObject("apple_object");
		Touch(inventory.gameObject, apple);
		// The picked-up apple leaves the live scene at once.
		Assert.DoesNotContain(apple, LiveObjects);
		Assert.Equal(1, inventory_logic.apple);
		Assert.Equal("1x", inventory.apple_text.text);
		Assert.Same(inventory.apple_have, inventory.apple_button.image.sprite);
		health_controller.health = 50;
		inventory.apple_button.onClick.Invoke();
		// An apple adds 15: 50 becomes 65.
		Assert.Equal(65, health_controller.health);
		Assert.Equal("0x", inventory.apple_text.text);
		Assert.Same(inventory.apple_empty, inventory.apple_button.image.sprite);
		// With no apple left the click changes nothing.
		inventory.apple_button.onClick.Invoke();
		Assert.Equal(65, health_controller.health);
		Touch(inventory.gameObject, new GameObject("water_object"));
		Touch(inventory.gameObject, new GameObject("pig_object"));
		inventory.water_button.onClick.Invoke();
		// Water adds 10 (65 to 75) and pig 25 (75 to 100); at 100 current_max_anchor_x is 1.
		Assert.Equal(75, health_controller.health);
		inventory.pig_button.onClick.Invoke();
		Assert.Equal(100, health_controller.health);
		Assert.Equal(1, health_controller.current_max_anchor_x);
	}

	[Fact]
	public void SpeedAndBrickBreakerItemsSwitchOnTheirPowers()
	{
		inventory_logic inventory = Character();
		cubeFromWallTouched cube = Build.Script<cubeFromWallTouched>("cube from wall");
		// With no power on, the cube survives the character's touch; it is hidden only once brick
		// breaker is active.
		Touch(cube.gameObject, inventory.gameObject);
		Assert.True(cube.gameObject.activeSelf);
		Touch(inventory.gameObject, new GameObject("speed_object"));
		Touch(inventory.gameObject, new GameObject("brick_braker_object"));
		inventory.speed_button.onClick.Invoke();
		inventory.brick_braker_button.onClick.Invoke();
		Assert.Equal(1, inventory_logic.speed_active);
		Assert.Equal(1, inventory_logic.brick_braker_active);
		Touch(cube.gameObject, inventory.gameObject);
		Assert.False(cube.gameObject.activeSelf);
	}

	[Fact]
	public void WeightsDropOnTouchedSlotsAndTwoOpenTheGate()
	{
		inventory_logic inventory = Character();
		GameObject slot1 = Build.Script<drop_weight_object_1>().gameObject;
		GameObject slot2 = Build.Script<drop_weight_object_2>().gameObject;
		open_gate gate = Build.Script<open_gate>();
		gate.pieces.SetActive(false);
		inventory.object_to_active_1.SetActive(false);
		inventory.object_to_active_2.SetActive(false);
		Frame(0.1f);
		Touch(inventory.gameObject, new GameObject("weight_object"));
		Touch(inventory.gameObject, new GameObject("weight_object"));
		// Two weights are held but no slot was touched, so the click drops nothing and
		// weight_active stays 0.
		inventory.weight_button.onClick.Invoke();
		Assert.Equal(0, inventory_logic.weight_active);
		Touch(slot1, inventory.gameObject);
		// After touching slot 1, two clicks leave object 1 shown and weight_active at 1.
		inventory.weight_button.onClick.Invoke();
		inventory.weight_button.onClick.Invoke();
		Assert.True(inventory.object_to_active_1.activeSelf);
		Assert.Equal(1, inventory_logic.weight_active);
		// open_gate acts in its frame, so a frame runs before the door is read; one weight leaves
		// it shut.
		Frame(0.1f);
		Assert.True(gate.door.activeSelf);
		Touch(slot2, inventory.gameObject);
		inventory.weight_button.onClick.Invoke();
		Assert.True(inventory.object_to_active_2.activeSelf);
		Assert.Same(inventory.weight_empty, inventory.weight_button.image.sprite);
		// With both weights down the next frame hides the door and shows the pieces.
		Frame(0.1f);
		Assert.False(gate.door.activeSelf);
		Assert.True(gate.pieces.activeSelf);
	}

	[Fact]
	public void InventoryOpensOverThePauseAndCloses()
	{
		Build.NewGame();
		inventory_controller open = Build.Script<inventory_controller>();
		close_inventory close = Build.Script<close_inventory>();
		// close_inventory gets the same touch and inventory objects, so its effect shows on the
		// ones open uses.
		close.touch = open.touch;
		close.inventory_ui = open.inventory_ui;
		Frame(0.1f);
		// A paused state is set by hand; opening the inventory must undo it.
		Time.timeScale = 0;
		pause_controller.pause_keeper = 1;
		Click(open.gameObject);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, pause_controller.pause_keeper);
		Assert.False(open.touch.activeSelf || open.pause_ui.activeSelf);
		Assert.True(open.inventory_ui.activeSelf);
		// A second click on the same button closes the inventory.
		Click(open.gameObject);
		Assert.True(open.touch.activeSelf);
		Assert.False(open.inventory_ui.activeSelf);
		Click(open.gameObject);
		Click(close.gameObject);
		Assert.Equal(0, inventory_controller.inventory_keeper);
		Assert.False(open.inventory_ui.activeSelf);
		Assert.True(open.touch.activeSelf);
	}
}

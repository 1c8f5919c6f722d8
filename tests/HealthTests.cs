/*
 * Checks health_controller and buff_controller. Level builds a fresh game with both scripts and
 * their fields filled, and runs one half-second frame so both have started. The tests then set the
 * static health and item flags directly. They read back the health text and bar, charControlls'
 * speed and jump, and the three buff slot sprites.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class HealthTests
{
	static health_controller Level(out buff_controller buffs)
	{
		Build.NewGame();
		health_controller health = Build.Script<health_controller>("character");
		health.character_get = health.gameObject;
		buffs = Build.Script<buff_controller>();
		Frame(0.5f);
		return health;
	}

	[Fact]
	public void HealthFallsByOneEveryTwoSeconds()
	{
		health_controller health = Level(out _);
		Assert.Equal("50%", health.health_text.text);
		// Counting Level's frame, four half-second frames (2 s) still show 50, and the fifth
		// brings 49.
		Frames(0.5f, 3);
		Assert.Equal(50, health_controller.health);
		Frame(0.5f);
		Assert.Equal(49, health_controller.health);
		Assert.Equal("49%", health.health_text.text);
		// The bar's anchorMax.x is health as a fraction: 49 gives 0.49, compared to four decimals.
		Assert.Equal(0.49f, health.health_bar_image.rectTransform.anchorMax.x, 4);
	}

	[Fact]
	public void ThresholdsSlowLowerCheerAndKill()
	{
		health_controller health = Level(out buff_controller buffs);
		health_controller.health = 30;
		Frame(0.1f);
		Assert.Equal(3, charControlls.absolute_speed_of_char);
		Assert.Equal(10, charControlls.jump_of_char);
		Assert.Same(buffs.slow_movment_sprite, buffs.buff_1.sprite);
		health_controller.health = 25;
		Frame(0.1f);
		Assert.Equal(5, charControlls.jump_of_char);
		Assert.Same(buffs.lower_jump_sprite, buffs.buff_2.sprite);
		// At 95 the points rise by one each frame: 1 after this frame, 2 after the next.
		health_controller.health = 95;
		Frame(0.1f);
		Assert.Equal(5, charControlls.absolute_speed_of_char);
		Assert.Equal(1, point_menager.points_var);
		Assert.Same(buffs.char_is_happy_sprite, buffs.buff_1.sprite);
		Assert.Same(buffs.lower_jump_sprite_empty, buffs.buff_2.sprite);
		Frame(0.1f);
		Assert.Equal(2, point_menager.points_var);
		Assert.True(health.gameObject.activeSelf);
		// The died object is expected at the character's last position.
		health.transform.position = new Vector3(1, 2, 3);
		health_controller.health = 1;
		Frame(0.1f);
		Assert.False(health.gameObject.activeSelf || health.disable_controll_panel.activeSelf);
		Assert.True(health.character_died.activeSelf && health.restartGUITEXT.activeSelf);
		Assert.Equal(new Vector3(1, 2, 3), health.character_died.transform.position);
	}

	[Fact]
	public void TimedBuffsTakeTheLowestFreeSlotAndEnd()
	{
		Level(out buff_controller buffs);
		health_controller.health = 28;
		inventory_logic.speed_active = 1;
		inventory_logic.brick_braker_active = 1;
		Frame(0.5f);
		Assert.Equal(new[] { buffs.slow_movment_sprite, buffs.brick_braker_have, buffs.speed_have }, new[] { buffs.buff_1.sprite, buffs.buff_2.sprite, buffs.buff_3.sprite });
		// Counting from the frame that first saw the flags, 19 frames (9.5 s) still have speed on;
		// the 20th, at 10 s, ends it and empties slot 3.
		Frames(0.5f, 18);
		Assert.Equal(1, inventory_logic.speed_active);
		Frame(0.5f);
		Assert.Equal(0, inventory_logic.speed_active);
		Assert.Same(buffs.speed_empty, buffs.buff_3.sprite);
		health_controller.health = 40;
		Frame(0.5f);
		Assert.Same(buffs.slow_movment_sprite_empty, buffs.buff_1.sprite);
		// Slot 1 is free again, so the new speed buff takes it; 9 more frames bring brick breaker
		// to 15 s, by which time it has ended.
		inventory_logic.speed_active = 1;
		Frames(0.5f, 9);
		Assert.Same(buffs.speed_have, buffs.buff_1.sprite);
		Assert.Equal(0, inventory_logic.brick_braker_active);
		Assert.Same(buffs.brick_braker_empty, buffs.buff_2.sprite);
	}
}

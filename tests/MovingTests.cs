/*
 * Drives each movement script through the engine host. A test builds a fresh game and attaches one
 * script. It then alternates simulated input (key presses, axes, pointer messages, clicks,
 * contacts) with 0.1 second frames and reads the resulting rigidbody velocity. Several scripts
 * share static fields such as true_jump, speed_of_char and speed_active, so tests set them
 * directly to reach a branch.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class MovingTests
{
	/// <summary>
	/// Reads the Rigidbody on the script's own object, so each assertion sees whatever the script
	/// last wrote to it.
	/// </summary>
	static Vector3 Velocity(Component script) => script.GetComponent<Rigidbody>().velocity;

	[Fact]
	public void TutorialCharacterMovesJumpsAndStops()
	{
		Build.NewGame();
		charCTutorial tutorial = Build.Script<charCTutorial>("character");
		Frame(0.1f);
		// After its first frame the tutorial script is expected to have set gravity to -370, twice
		// the 185 run speed in magnitude.
		Assert.Equal(-370, Physics.gravity.y);
		Press("e");
		Frame(0.1f);
		Assert.Equal(185, Velocity(tutorial).z);
		Press("q");
		Frame(0.1f);
		Assert.Equal(-185, Velocity(tutorial).z);
		Press("w");
		Frame(0.1f);
		// Pressing w stops horizontal motion: z goes from -185 back to 0.
		Assert.Equal(0, Velocity(tutorial).z);
		Press("space");
		Frame(0.1f);
		// Space without any contact leaves y at 0, because the jump is only armed by touching
		// something.
		Assert.Equal(0, Velocity(tutorial).y);
		// Touching any object, here one named z, arms the jump, so the next space sets y to 370.
		Touch(tutorial.gameObject, new GameObject("z"));
		Press("space");
		Frame(0.1f);
		Assert.Equal(370, Velocity(tutorial).y);
		// With velocity zeroed and no new contact, a second space leaves y at 0, so one contact
		// allows one jump.
		tutorial.rigidbody.velocity = new Vector3();
		Press("space");
		Frame(0.1f);
		Assert.Equal(0, Velocity(tutorial).y);
	}

	[Fact]
	public void TutorialButtonsMoveJumpAndStopTheCharacter()
	{
		Build.NewGame();
		GameObject character = Build.Object("character");
		left left = Build.Script<left>();
		right right = Build.Script<right>();
		jump jump = Build.Script<jump>();
		stop stop = Build.Script<stop>();
		left.go = right.go = jump.go = stop.go = character;
		Build.Script<setGravity>();
		// Gravity is forced to -370 before the first frame, so the assertion below shows
		// setGravity putting it back to -9.81.
		Physics.gravity = new Vector3(0, -370, 0);
		Frame(0.1f);
		Assert.Equal(-9.81f, Physics.gravity.y);
		// Pointer down and up model holding a button, and up is sent before the next button so
		// only one direction is held at a time.
		left.gameObject.SendMessage("OnPointerDown");
		Frame(0.1f);
		Assert.Equal(-185, character.rigidbody.velocity.z);
		left.gameObject.SendMessage("OnPointerUp");
		right.gameObject.SendMessage("OnPointerDown");
		Frame(0.1f);
		Assert.Equal(185, character.rigidbody.velocity.z);
		right.gameObject.SendMessage("OnPointerUp");
		// While true_jump is unset the jump button does nothing; with the tutorial's static
		// true_jump at 1 the click sets y to 370.
		Click(jump.gameObject);
		Assert.Equal(0, character.rigidbody.velocity.y);
		charCTutorial.true_jump = 1;
		Click(jump.gameObject);
		Assert.Equal(370, character.rigidbody.velocity.y);
		// Even with speed_of_char made nonzero, stop zeroes z and keeps the 370 upward speed from
		// the jump.
		charControlls.speed_of_char = 5;
		Click(stop.gameObject);
		Assert.Equal(0, character.rigidbody.velocity.z);
		Assert.Equal(370, character.rigidbody.velocity.y);
	}

	[Fact]
	public void SecondKeyboardCharacterMovesOnKeyPresses()
	{
		Build.NewGame();
		charControlls2 controls = Build.Script<charControlls2>("character");
		Frame(0.1f);
		Press("e");
		Frame(0.1f);
		Assert.Equal(5, Velocity(controls).z);
		Press("q");
		Frame(0.1f);
		Assert.Equal(-5, Velocity(controls).z);
		Press("w");
		// Pressing w before the contact clears the run, so after space the whole velocity is (0,
		// 10, 0).
		Touch(controls.gameObject, new GameObject("platform"));
		Press("space");
		Frame(0.1f);
		Assert.Equal(new Vector3(0, 10, 0), Velocity(controls));
	}

	[Fact]
	public void CharacterRunsOnAxisAndKeysAndJumpsOnlyFromASurface()
	{
		Build.NewGame();
		charControlls controls = Build.Script<charControlls>("character");
		Frame(0.1f);
		// The Horizontal axis scales the run speed: 1 gives 5, and the assertion expects 2 for
		// 0.5.
		SetAxis("Horizontal", 1);
		Frame(0.1f);
		Assert.Equal(5, Velocity(controls).z);
		SetAxis("Horizontal", 0.5f);
		Frame(0.1f);
		Assert.Equal(2, Velocity(controls).z);
		SetAxis("Horizontal", 0);
		Press("e");
		Frame(0.1f);
		Assert.Equal(5, Velocity(controls).z);
		Release("e");
		Press("q");
		Frame(0.1f);
		Assert.Equal(-5, Velocity(controls).z);
		Release("q");
		// With speed_active at 1 the run speed doubles to 10, but while w is held z stays 0, so w
		// wins over e.
		inventory_logic.speed_active = 1;
		Press("e");
		Press("w");
		Frame(0.1f);
		Assert.Equal(0, Velocity(controls).z);
		Release("w");
		Frame(0.1f);
		Assert.Equal(10, Velocity(controls).z);
		// A Jump axis of 1 in the air gives y 0; after touching a platform, the next frame gives y
		// 10.
		SetAxis("Jump", 1);
		Frame(0.1f);
		Assert.Equal(0, Velocity(controls).y);
		Touch(controls.gameObject, new GameObject("platform"));
		Frame(0.1f);
		Assert.Equal(10, Velocity(controls).y);
		controls.rigidbody.velocity = new Vector3();
		SetAxis("Jump", 0);
		Press("space");
		Frame(0.1f);
		Assert.Equal(0, Velocity(controls).y);
		// Space alone fails without a fresh contact, and an object named gem platform also arms
		// the jump.
		Touch(controls.gameObject, new GameObject("gem platform"));
		Frame(0.1f);
		Assert.Equal(10, Velocity(controls).y);
	}

	[Fact]
	public void TouchButtonsMoveTheCharacterAndTheZombie()
	{
		Build.NewGame();
		charControlls controls = Build.Script<charControlls>("character");
		GameObject character = controls.gameObject;
		ForwardButton forward = Build.Script<ForwardButton>();
		BackwardButton backward = Build.Script<BackwardButton>();
		HaltCharacterTouch halt = Build.Script<HaltCharacterTouch>();
		ZombieJumpTrigger jump = Build.Script<ZombieJumpTrigger>();
		forward.go = backward.go = halt.go = jump.go = character;
		Frame(0.1f);
		// With ZOMBIES_ACTIVE at 1 the buttons also set the zombie's static speed: 5.1 going
		// forward, 7 going backward.
		changeDAYNIGHT.ZOMBIES_ACTIVE = 1;
		forward.gameObject.SendMessage("OnPointerDown");
		Frame(0.1f);
		Assert.Equal(5, character.rigidbody.velocity.z);
		Assert.Equal(5.1f, zombieMovment.speed_of_char);
		forward.gameObject.SendMessage("OnPointerUp");
		backward.gameObject.SendMessage("OnPointerDown");
		Frame(0.1f);
		Assert.Equal(-5, character.rigidbody.velocity.z);
		Assert.Equal(7, zombieMovment.speed_of_char);
		backward.gameObject.SendMessage("OnPointerUp");
		// The jump trigger lifts the zombie to y 10 while the character's jump waits for
		// charControlls.true_jump.
		Click(jump.gameObject);
		Assert.Equal(0, character.rigidbody.velocity.y);
		Assert.Equal(10, jump.zombie.rigidbody.velocity.y);
		charControlls.true_jump = 1;
		Click(jump.gameObject);
		Assert.Equal(10, character.rigidbody.velocity.y);
		// Halt clears only z, so the 10 upward speed from the jump survives.
		Click(halt.gameObject);
		Assert.Equal(new Vector3(0, 10, 0), character.rigidbody.velocity);
		charControlls.speed_of_char = 5;
		// Contact with the object carrying charTouechedUpPart drops the shared speed_of_char from
		// 5 to 0.
		Touch(character, Build.Script<charTouechedUpPart>().gameObject);
		Assert.Equal(0, charControlls.speed_of_char);
		BouncePad bounce = Build.Script<BouncePad>();
		bounce.character_ = character;
		// The bounce pad launches the character to y 25.
		Touch(character, bounce.gameObject);
		Assert.Equal(25, character.rigidbody.velocity.y);
	}
}

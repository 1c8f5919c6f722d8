using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class MovingTests
{
	static Vector3 Velocity(Component script) => script.GetComponent<Rigidbody>().velocity;

	[Fact]
	public void TutorialCharacterMovesJumpsAndStops()
	{
		Build.NewGame();
		charCTutorial tutorial = Build.Script<charCTutorial>("character");
		Frame(0.1f);
		Assert.Equal(-370, Physics.gravity.y);
		Press("e");
		Frame(0.1f);
		Assert.Equal(185, Velocity(tutorial).z);
		Press("q");
		Frame(0.1f);
		Assert.Equal(-185, Velocity(tutorial).z);
		Press("w");
		Frame(0.1f);
		Assert.Equal(0, Velocity(tutorial).z);
		Press("space");
		Frame(0.1f);
		Assert.Equal(0, Velocity(tutorial).y);
		Touch(tutorial.gameObject, new GameObject("z"));
		Press("space");
		Frame(0.1f);
		Assert.Equal(370, Velocity(tutorial).y);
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
		Frame(0.1f);
		Assert.Equal(-9.81f, Physics.gravity.y);
		left.gameObject.SendMessage("OnPointerDown");
		Frame(0.1f);
		Assert.Equal(-185, character.rigidbody.velocity.z);
		left.gameObject.SendMessage("OnPointerUp");
		right.gameObject.SendMessage("OnPointerDown");
		Frame(0.1f);
		Assert.Equal(185, character.rigidbody.velocity.z);
		right.gameObject.SendMessage("OnPointerUp");
		Click(jump.gameObject);
		Assert.Equal(0, character.rigidbody.velocity.y);
		charCTutorial.true_jump = 1;
		Click(jump.gameObject);
		Assert.Equal(370, character.rigidbody.velocity.y);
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
		Touch(controls.gameObject, new GameObject("platform"));
		Press("space");
		Frame(0.1f);
		Assert.Equal(new Vector3(0, 10, 0), Velocity(controls));
	}
}

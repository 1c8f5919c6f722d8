/*
 * On start, shows the sprite for the character number in char1.which_character. Values 1, 2 and 3
 * pick the matching sprite; any other value leaves the Image's sprite as set in the scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class charLOOK_ui : MonoBehaviour
{
	public Image characterImage;
	public Sprite characterSprite1;
	public Sprite characterSprite2;
	public Sprite characterSprite3;
	
	public virtual void Start()
	{
		int selectedCharacter = char1.which_character;
		if (selectedCharacter == 1)
		{
			characterImage.sprite = characterSprite1;
		}
		else if (selectedCharacter == 2)
		{
			characterImage.sprite = characterSprite2;
		}
		else if (selectedCharacter == 3)
		{
			characterImage.sprite = characterSprite3;
		}
	}
	
	public virtual void Update()
	{
	}
}

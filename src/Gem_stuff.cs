/*
 * Sells gems for points and shows or hides the market panels. onClick and market_close share the
 * static market_is_open flag, which also decides whether touching "gem platform" shows the market.
 * gem_controller trades 2000 of point_menager's points for each gem in gemsMainScript's static
 * count.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class detectColisionWithGemPlatform : MonoBehaviour {
	public GameObject market;
	
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnCollisionEnter(Collision collision) {
		// Any other collision hides the market, as does touching the platform while market_is_open
		// is 1.
		if (collision.gameObject.name == "gem platform" && onClick.market_is_open == 0) {
			market.SetActive(true);
		} else {
			market.SetActive(false);
		}
	}
}

[Serializable]
public class gem_controller : MonoBehaviour {
	public Text gems;
	public Text cube_points;
	
	public virtual void Update() {
		gems.text = "Owning " + gemsMainScript.gems + " gems";
		cube_points.text = "" + point_menager.points_var;
	}
	
	public virtual void OnMouseDown() {
		// A click with fewer than 2000 points does nothing; for example, 4500 points becomes 2500
		// and one more gem.
		if (point_menager.points_var >= 2000) {
			gemsMainScript.gems++;
			point_menager.points_var -= 2000;
			gems.text = "Owning " + gemsMainScript.gems + " gems";
		}
	}
}

[Serializable]
public class gemsMainScript : MonoBehaviour {
	[NonSerialized]
	public static int gems;
	
	public virtual void Start() {
		// A stored 1 keeps the static gem count for this start and clears the flag; any other
		// value, including a missing key, resets gems to 0.
		int reset = PlayerPrefs.GetInt("resetSomeShit_1");
		if (reset == 1) {
			PlayerPrefs.SetInt("resetSomeShit_1", 0);
		} else {
			gems = 0;
		}
	}
	
	public virtual void Update() {
	}
}

[Serializable]
public class market_close : MonoBehaviour {
	public GameObject touch;
	public GameObject inventory_ui;
	public GameObject open_market;
	
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnMouseDown() {
		onClick.market_is_open = 0;
		open_market.SetActive(true);
		inventory_ui.SetActive(false);
	}
}

[Serializable]
public class onClick : MonoBehaviour {
	public GameObject OpenPanel;
	public GameObject ClosedPanel;
	[NonSerialized]
	public static int market_is_open;
	
	public virtual void Start() {
		market_is_open = 0;
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnMouseDown() {
		if (market_is_open == 0) {
			market_is_open = 1;
			ClosedPanel.SetActive(false);
			OpenPanel.SetActive(true);
		} else {
			market_is_open = 0;
			OpenPanel.SetActive(false);
			ClosedPanel.SetActive(true);
		}
	}
}

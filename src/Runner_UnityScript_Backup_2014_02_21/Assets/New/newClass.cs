/// <summary>
/// HUD, pickup, shop and save-data behaviours for a runner game. They share run state through the
/// static fields of score, and persistent state through PlayerPrefs keys. During a run, scoreee
/// adds to score.points and score.distance, pickups raise score.coins or set power.poweron, and
/// display components rewrite their TextMesh each frame from these values. coinsA is the saved coin
/// balance: buyjet spends it on the plain1 to plain3 unlocks and resetscore restores it.
/// score.Start zeroes the run counters on each scene start unless score.gamecontinue is set.
/// </summary>
[System.Serializable]
public class Levelno : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	/// <summary>
	/// Rewritten every frame from wave.level, so the label follows changes without any event; Boo's
	/// op_Addition joins the string.
	/// </summary>
	public virtual void Update()
	{
		((UnityEngine.TextMesh)GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition("LevelUp:", wave.level);
	}
}
/// <summary>
/// Shop slot for the plane index in selectplayer1.playernummain. Index 0 is free, and indexes 1 to
/// 3 cost plain1cost to plain3cost. Ownership is stored as PlayerPrefs plain1 to plain3 equal to 1.
/// </summary>
[System.Serializable]
public class buyjet : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject @lock;
	public bool unlock;
	public UnityEngine.AudioClip audi;
	public UnityEngine.GameObject ttext;
	public UnityEngine.GameObject buybutton;
	public UnityEngine.GameObject mess;
	/// <summary>
	/// Prices in coins, checked against and subtracted from coinsA.
	/// </summary>
	private float plain1cost;
	private float plain2cost;
	private float plain3cost;
	
	public buyjet()
	{
		this.plain1cost = 30000;
		this.plain2cost = 400000;
		this.plain3cost = 1000000;
	}
	
	public virtual void Start()
	{
		mess.SetActive(false);
		// Seeds the shared index from plainum, the key OnMouseDown writes after a purchase.
		selectplayer1.playernummain = UnityEngine.PlayerPrefs.GetFloat("plainum");
	}
	
	public virtual void Update()
	{
		// An owned plane has its lock and buy button hidden and this collider disabled, so clicks
		// stop reaching OnMouseDown; the index is saved as playernum.
		if (selectplayer1.playernummain == 1 && UnityEngine.PlayerPrefs.GetFloat("plain1") == 1)
		{
			@lock.renderer.enabled = false;
			collider.enabled = false;
			buybutton.SetActive(false);
			((UnityEngine.TextMesh)ttext.GetComponent(typeof(UnityEngine.TextMesh))).text = "Purchased";
			UnityEngine.PlayerPrefs.SetFloat("playernum", 1);
			UnityEngine.PlayerPrefs.Save();
		}
		else
		{
			if (selectplayer1.playernummain == 2 && UnityEngine.PlayerPrefs.GetFloat("plain2") == 1)
			{
				@lock.renderer.enabled = false;
				collider.enabled = false;
				buybutton.SetActive(false);
				((UnityEngine.TextMesh)ttext.GetComponent(typeof(UnityEngine.TextMesh))).text = "Purchased";
				UnityEngine.PlayerPrefs.SetFloat("playernum", 2);
				UnityEngine.PlayerPrefs.Save();
			}
			else
			{
				if (selectplayer1.playernummain == 3 && UnityEngine.PlayerPrefs.GetFloat("plain3") == 1)
				{
					@lock.renderer.enabled = false;
					collider.enabled = false;
					buybutton.SetActive(false);
					((UnityEngine.TextMesh)ttext.GetComponent(typeof(UnityEngine.TextMesh))).text = "Purchased";
					UnityEngine.PlayerPrefs.SetFloat("playernum", 3);
					UnityEngine.PlayerPrefs.Save();
				}
			}
		}
		// Index 0 shows Free. An unowned 1 to 3 shows its price, e.g. 30000. An owned plane fails
		// every != 1 test below, so the Purchased state set above stays. An index outside 0 to 3
		// matches no branch.
		if (selectplayer1.playernummain == 0)
		{
			@lock.renderer.enabled = false;
			collider.enabled = false;
			buybutton.SetActive(false);
			((UnityEngine.TextMesh)ttext.GetComponent(typeof(UnityEngine.TextMesh))).text = "Free";
			UnityEngine.PlayerPrefs.SetFloat("playernum", 0);
			UnityEngine.PlayerPrefs.Save();
		}
		else
		{
			if (selectplayer1.playernummain == 1 && UnityEngine.PlayerPrefs.GetFloat("plain1") != 1)
			{
				@lock.renderer.enabled = true;
				collider.enabled = true;
				buybutton.SetActive(true);
				((UnityEngine.TextMesh)ttext.GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.plain1cost);
			}
			else
			{
				if (selectplayer1.playernummain == 2 && UnityEngine.PlayerPrefs.GetFloat("plain2") != 1)
				{
					@lock.renderer.enabled = true;
					collider.enabled = true;
					buybutton.SetActive(true);
					((UnityEngine.TextMesh)ttext.GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.plain2cost);
				}
				else
				{
					if (selectplayer1.playernummain == 3 && UnityEngine.PlayerPrefs.GetFloat("plain3") != 1)
					{
						@lock.renderer.enabled = true;
						collider.enabled = true;
						buybutton.SetActive(true);
						((UnityEngine.TextMesh)ttext.GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, this.plain3cost);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Example: coinsA 450000 with index 2 spends 400000, leaving 50000, and sets plain2 to 1 and
	/// plainum to 2; the next Update then shows Purchased. With 350000 nothing is spent and mess is
	/// shown. Exactly the price is enough.
	/// </summary>
	public virtual void OnMouseDown()
	{
		if (selectplayer1.playernummain == 1)
		{
			if (UnityEngine.PlayerPrefs.GetFloat("coinsA") >= this.plain1cost)
			{
				UnityEngine.PlayerPrefs.SetFloat("coinsA", UnityEngine.PlayerPrefs.GetFloat("coinsA") - this.plain1cost);
				UnityEngine.PlayerPrefs.Save();
				UnityEngine.PlayerPrefs.SetFloat("plain1", 1);
				UnityEngine.PlayerPrefs.Save();
				UnityEngine.PlayerPrefs.SetFloat("plainum", 1);
				UnityEngine.PlayerPrefs.Save();
				mess.SetActive(false);
			}
			else
			{
				mess.SetActive(true);
			}
		}
		else
		{
			if (selectplayer1.playernummain == 2)
			{
				if (UnityEngine.PlayerPrefs.GetFloat("coinsA") >= this.plain2cost)
				{
					UnityEngine.PlayerPrefs.SetFloat("coinsA", UnityEngine.PlayerPrefs.GetFloat("coinsA") - this.plain2cost);
					UnityEngine.PlayerPrefs.Save();
					UnityEngine.PlayerPrefs.SetFloat("plain2", 1);
					UnityEngine.PlayerPrefs.Save();
					UnityEngine.PlayerPrefs.SetFloat("plainum", 2);
					UnityEngine.PlayerPrefs.Save();
					mess.SetActive(false);
				}
				else
				{
					mess.SetActive(true);
				}
			}
			else
			{
				if (selectplayer1.playernummain == 3)
				{
					if (UnityEngine.PlayerPrefs.GetFloat("coinsA") >= this.plain3cost)
					{
						UnityEngine.PlayerPrefs.SetFloat("coinsA", UnityEngine.PlayerPrefs.GetFloat("coinsA") - this.plain3cost);
						UnityEngine.PlayerPrefs.Save();
						UnityEngine.PlayerPrefs.SetFloat("plain3", 1);
						UnityEngine.PlayerPrefs.Save();
						UnityEngine.PlayerPrefs.SetFloat("plainum", 3);
						UnityEngine.PlayerPrefs.Save();
						mess.SetActive(false);
					}
					else
					{
						mess.SetActive(true);
					}
				}
			}
		}
		// The tint and sound happen whatever the outcome; OnMouseUp restores full opacity.
		renderer.material.color = new UnityEngine.Color(1, 1, 1, 0.6f);
		audio.clip = audi;
		audio.Play();
	}
	
	public virtual void OnMouseUp()
	{
		renderer.material.color = new UnityEngine.Color(1, 1, 1, 1);
	}
}
/// <summary>
/// Rechecked every frame: a saved balance of 999 shows the video-ads bar, and 1000 shows the play
/// button.
/// </summary>
[System.Serializable]
public class checkcoins : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject videoadsbar;
	public UnityEngine.GameObject playbutton;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (UnityEngine.PlayerPrefs.GetFloat("coinsA") >= 1000)
		{
			videoadsbar.SetActive(false);
			playbutton.SetActive(true);
		}
		else
		{
			videoadsbar.SetActive(true);
			playbutton.SetActive(false);
		}
	}
}
[System.Serializable]
public class coinsview : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	/// <summary>
	/// Shows the run counter, not coinsA; score.Start zeroes it on every scene start.
	/// </summary>
	public virtual void Update()
	{
		((UnityEngine.TextMesh)GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, score.coins);
	}
}
[System.Serializable]
public class distance : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		// A continued run keeps its distance; otherwise it restarts at 0, as score.Start also
		// does.
		if (!score.gamecontinue)
		{
			score.distance = 0;
		}
	}
	
	/// <summary>
	/// Rounded up, so 12.1 shows as 13Km.
	/// </summary>
	public virtual void Update()
	{
		((UnityEngine.TextMesh)GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.Mathf.Ceil(score.distance)), "Km");
	}
}
/// <summary>
/// Coin collected on touching the player, or within 200 units of coinhit with power.poweron 1, or
/// 500 with 2.
/// </summary>
[System.Serializable]
public class getcoins : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject fire;
	private UnityEngine.GameObject playerpivote;
	private float tim;
	
	public virtual void Start()
	{
		UnityEngine.Object.Destroy(gameObject, 5);
		// Looked up once; an object named coinhit must exist when the coin starts, because Update
		// measures from it.
		playerpivote = UnityEngine.GameObject.Find("coinhit");
	}
	
	public virtual void Update()
	{
		float num = UnityEngine.Vector3.Distance(playerpivote.transform.position, transform.position);
		// Destroy completes only after the frame, so the renderer flag, checked first on every
		// path, keeps a coin from counting twice.
		if (renderer.enabled && power.poweron == 1 && num < 200f)
		{
			UnityEngine.Object.Instantiate(fire, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
			score.coins++;
			renderer.enabled = false;
		}
		if (renderer.enabled && power.poweron == 2 && num < 500f)
		{
			UnityEngine.Object.Instantiate(fire, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
			score.coins++;
			renderer.enabled = false;
		}
	}
	
	public virtual void OnTriggerEnter(UnityEngine.Collider col)
	{
		if (renderer.enabled && col.gameObject.name == "player")
		{
			UnityEngine.Object.Instantiate(fire, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
			score.coins++;
			renderer.enabled = false;
		}
		// Removed 3 seconds after touching the wall, or sooner if the 5-second timer from Start
		// ends first.
		if (col.gameObject.name == "wall")
		{
			UnityEngine.Object.Destroy(gameObject, 3);
		}
	}
}
/// <summary>
/// Each press adds 10 to coinsA and saves at once.
/// </summary>
[System.Serializable]
public class getcoinsfromvideo : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		UnityEngine.PlayerPrefs.SetFloat("coinsA", UnityEngine.PlayerPrefs.GetFloat("coinsA") + 10f);
		UnityEngine.PlayerPrefs.Save();
		collider.enabled = false;
	}
	
	public virtual void OnMouseUp()
	{
		collider.enabled = true;
	}
}
/// <summary>
/// Magnet pickup: power.poweron 2 widens the getcoins pull range to 500 units.
/// </summary>
[System.Serializable]
public class getmagnet : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnTriggerEnter(UnityEngine.Collider col)
	{
		if (col.gameObject.name == "player")
		{
			UnityEngine.Object.Destroy(gameObject);
			power.poweron = 2;
			renderer.enabled = false;
		}
		if (col.gameObject.name == "wall")
		{
			UnityEngine.Object.Destroy(gameObject, 3);
		}
	}
}
/// <summary>
/// Power pickup: power.poweron 1 gives getcoins a 200-unit range and scoreee an extra 200 points
/// per second.
/// </summary>
[System.Serializable]
public class getpower : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnTriggerEnter(UnityEngine.Collider col)
	{
		if (col.gameObject.name == "player")
		{
			UnityEngine.Object.Destroy(gameObject);
			power.poweron = 1;
			renderer.enabled = false;
		}
		if (col.gameObject.name == "wall")
		{
			UnityEngine.Object.Destroy(gameObject, 3);
		}
	}
}
[System.Serializable]
public class highscorepopup : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
}
[System.Serializable]
public class lastscore : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject highscore;
	private bool highscorepopup;
	public float tim;
	
	public virtual void Start()
	{
		highscore.SetActive(false);
		tim = 0f;
	}
	
	public virtual void Update()
	{
		((UnityEngine.TextMesh)GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetFloat("lastscore"));
		if (highscore != null && gameonn.gamerun)
		{
			// Only a stored value above 1 counts, so after a reset to 0 no popup appears. Example:
			// stored 500 with 501 points raises it.
			if (UnityEngine.PlayerPrefs.GetFloat("lastscore") < score.points)
			{
				if (UnityEngine.PlayerPrefs.GetFloat("lastscore") > 1f)
				{
					this.highscorepopup = true;
				}
			}
			if (this.highscorepopup)
			{
				highscore.SetActive(true);
				// Scale goes from 4 down to 2 as tim runs from 0 to 2 seconds, then the popup
				// hides. tim is reset only in Start, so this plays once per scene load.
				highscore.transform.localScale = new UnityEngine.Vector3(4f - tim, 4f - tim, 1);
				tim += 1f * UnityEngine.Time.deltaTime;
				if (tim > 2f)
				{
					this.highscorepopup = false;
					highscore.SetActive(false);
				}
			}
		}
	}
}
[System.Serializable]
public class lastscoreview : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		((UnityEngine.TextMesh)GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetFloat("lastscore"));
	}
}
/// <summary>
/// Holding the press for over 2 seconds wipes progress, and releasing earlier clears the timer. The
/// object self-destroys 10 seconds after Start, so reset is possible only in that window.
/// </summary>
[System.Serializable]
public class resetscore : UnityEngine.MonoBehaviour
{
	public bool resett;
	public float tim;
	public float cooins;
	
	public resetscore()
	{
		this.cooins = 1000f;
	}
	
	public virtual void Start()
	{
		tim = 0f;
		resett = false;
		UnityEngine.Object.Destroy(gameObject, 10);
	}
	
	public virtual void OnMouseDown()
	{
		resett = true;
	}
	
	public virtual void Update()
	{
		if (resett)
		{
			UnityEngine.MonoBehaviour.print(Boo.Lang.Runtime.RuntimeServices.op_Addition("resett ", tim));
			tim += 1f * UnityEngine.Time.deltaTime;
			// Sets score, lastscore and the plane unlocks to 0 and the balance to cooins; plainum
			// and playernum are left as they are.
			if (tim > 2f)
			{
				UnityEngine.PlayerPrefs.SetFloat("score", 0);
				UnityEngine.PlayerPrefs.Save();
				UnityEngine.PlayerPrefs.SetFloat("lastscore", 0);
				UnityEngine.PlayerPrefs.Save();
				UnityEngine.PlayerPrefs.SetFloat("coinsA", this.cooins);
				UnityEngine.PlayerPrefs.Save();
				UnityEngine.PlayerPrefs.SetFloat("plain1", 0);
				UnityEngine.PlayerPrefs.Save();
				UnityEngine.PlayerPrefs.SetFloat("plain2", 0);
				UnityEngine.PlayerPrefs.Save();
				UnityEngine.PlayerPrefs.SetFloat("plain3", 0);
				UnityEngine.PlayerPrefs.Save();
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
	
	public virtual void OnMouseUp()
	{
		resett = false;
		tim = 0f;
	}
}
/// <summary>
/// Shows the saved balance, where coinsview shows the run's coins.
/// </summary>
[System.Serializable]
public class savedtotalcoins : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		((UnityEngine.TextMesh)GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetFloat("coinsA"));
	}
}
/// <summary>
/// Static run counters that keep their values across scene loads until a Start resets them.
/// </summary>
[System.Serializable]
public class score : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static float points;
	[System.NonSerialized]
	public static float coins;
	[System.NonSerialized]
	public static float distance;
	[System.NonSerialized]
	public static bool gamecontinue;
	
	public virtual void Start()
	{
		// continueplaying sets gamecontinue true and reload sets it false.
		if (!gamecontinue)
		{
			points = 0f;
			distance = 0f;
		}
		coins = 0f;
	}
	
	public virtual void Update()
	{
	}
}
[System.Serializable]
public class scoreee : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	/// <summary>
	/// Per second while gameonn.d is true, this adds 100 points, or 300 with power.poweron 1, and
	/// 10 distance.
	/// </summary>
	public virtual void Update()
	{
		if (gameonn.d)
		{
			score.points += 100f * UnityEngine.Time.deltaTime;
			score.distance += 10f * UnityEngine.Time.deltaTime;
			if (power.poweron == 1)
			{
				score.points += 200f * UnityEngine.Time.deltaTime;
			}
		}
		((UnityEngine.TextMesh)GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.Mathf.Ceil(score.points));
	}
}

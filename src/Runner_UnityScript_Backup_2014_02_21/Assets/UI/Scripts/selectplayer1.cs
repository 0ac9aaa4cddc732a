/// <summary>
/// Buttons for leaving or continuing a run. back restores normal time, then loads the vr scene when
/// playvr.vr is set, or its lev scene otherwise. continueplaying spends saved coins to reload the
/// current scene with score.gamecontinue set, so points and distance carry over.
/// </summary>
[System.Serializable]
public class back : UnityEngine.MonoBehaviour
{
	public string lev;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		UnityEngine.Color color = renderer.material.color;
		color.a = 0.5f;
		renderer.material.color = color;
		// pause may have left timeScale at 0, so normal time is restored before the next scene
		// loads.
		UnityEngine.Time.timeScale = 1f;
		if (playvr.vr)
		{
			UnityEngine.Application.LoadLevel("vr");
		}
		else
		{
			UnityEngine.Application.LoadLevel(this.lev);
		}
	}
	
	public virtual void OnMouseUp()
	{
		UnityEngine.Color color = renderer.material.color;
		color.a = 1f;
		renderer.material.color = color;
	}
}
[System.Serializable]
public class continueplaying : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static float needcoins;
	[System.NonSerialized]
	public static float attempts;
	private float paycoins;
	public UnityEngine.GameObject paycointext;
	
	static continueplaying()
	{
		continueplaying.needcoins = 1000f;
		continueplaying.attempts = 1f;
	}
	
	public virtual void Start()
	{
		renderer.material.color = new UnityEngine.Color(1, 1, 1, 1);
		// The cost scales with attempts, which starts at 1: the first continue costs 1000 and the
		// next 2000. The statics keep their values across the reload.
		continueplaying.needcoins = 1000f * continueplaying.attempts;
	}
	
	public virtual void Update()
	{
		((UnityEngine.TextMesh)this.paycointext.GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Pay ", continueplaying.needcoins), " coins");
	}
	
	public virtual void OnMouseDown()
	{
		renderer.material.color = new UnityEngine.Color(1, 1, 1, 0.5f);
	}
	
	public virtual void OnMouseUp()
	{
		renderer.material.color = new UnityEngine.Color(1, 1, 1, 1);
		if (UnityEngine.PlayerPrefs.GetFloat("coinsA") >= continueplaying.needcoins)
		{
			continueplaying.attempts += 1f;
			this.paycoins = UnityEngine.PlayerPrefs.GetFloat("coinsA") - continueplaying.needcoins;
			UnityEngine.PlayerPrefs.SetFloat("coinsA", this.paycoins);
			UnityEngine.PlayerPrefs.Save();
			UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel);
			score.gamecontinue = true;
		}
	}
}

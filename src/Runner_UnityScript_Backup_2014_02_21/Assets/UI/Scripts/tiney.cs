/// <summary>
/// playercontrolA stores its num in rollonpress.joycontrol and PlayerPrefs controls, and highlights
/// the button that matches. playvr sets the same value and raises playvr.vr, which back reads to
/// choose the vr scene. Both load their lev scene on release.
/// </summary>
[System.Serializable]
public class playercontrolA : UnityEngine.MonoBehaviour
{
	public float num;
	public UnityEngine.AudioClip sound;
	public string lev;
	
	public virtual void Start()
	{
		rollonpress.joycontrol = UnityEngine.PlayerPrefs.GetFloat("controls");
	}
	
	public virtual void Update()
	{
		if (rollonpress.joycontrol == this.num)
		{
			renderer.material.color = new UnityEngine.Color(1, 1, 0f, 0.5f);
		}
		else
		{
			renderer.material.color = new UnityEngine.Color(1, 1, 1, 1);
		}
	}
	
	public virtual void OnMouseDown()
	{
		audio.clip = this.sound;
		audio.Play();
		rollonpress.joycontrol = this.num;
		UnityEngine.PlayerPrefs.SetFloat("controls", rollonpress.joycontrol);
		UnityEngine.PlayerPrefs.Save();
	}
	
	public virtual void OnMouseUp()
	{
		UnityEngine.Application.LoadLevel(this.lev);
	}
}
[System.Serializable]
public class playvr : UnityEngine.MonoBehaviour
{
	public string lev;
	public float num;
	public UnityEngine.AudioClip sound;
	[System.NonSerialized]
	public static bool vr;
	
	public virtual void Start()
	{
		// Each playvr that starts clears vr, so only a press in the current scene sets it.
		playvr.vr = false;
	}
	
	public virtual void OnMouseDown()
	{
		audio.clip = this.sound;
		audio.Play();
		rollonpress.joycontrol = this.num;
		renderer.material.color = new UnityEngine.Color(1, 1, 1, 0.5f);
		playvr.vr = true;
	}
	
	public virtual void OnMouseUp()
	{
		UnityEngine.Application.LoadLevel(this.lev);
	}
}
